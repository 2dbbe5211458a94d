/*
 * Notification template for sync, scoped by company and branch codes. It holds a numeric reference
 * id, a last-update date, and subject and message text, each in a plain, a KH and an EN variant.
 * All strings default to empty, and the date starts at DateTime.MinValue.
 */
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class SyncNotificationTemplate
    {
        public string CompanyCode { get; set; } = string.Empty;
        public string BranchCode { get; set; } = string.Empty;
        public int RefId { get; set; }
        public string Subject { get; set; } = string.Empty;
        public string SubjectKH { get; set; } = string.Empty;
        public string SubjectEN { get; set; } = string.Empty;
        public string Message { get; set; } = string.Empty;
        public string MessageKH { get; set; } = string.Empty;
        public string MessageEN { get; set; } = string.Empty;
        public DateTime LastUpdateDate { get; set; }
    }
}
