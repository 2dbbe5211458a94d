/*
 * Notification payload naming its company, branch, sending user and station, plus recipients. The
 * strings default to empty, but RecipientIds is null until set.
 */
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class SubmitCCGlobalNotification
    {
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int UserId { get; set; }
        public int FromStationId { get; set; }

        public long NotificationId { get; set; }

        public string Body { get; set; } = string.Empty;
        public string Title { get; set; } = string.Empty;
        public string User { get; set; } = string.Empty;
        public string FromStation { get; set; } = string.Empty;

        public List<int> RecipientIds { get; set; }
    }
}
