/*
 * Filters audit trail entries by date range, one user ID and one session GUID.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using System;

namespace Zentalia.OnlineRegister.Domain.SearchModels
{
    public class AuditTrailSearch : BasicSearchModel
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int UserId { get; set; }
        public Guid SessionId { get; set; }
    }
}
