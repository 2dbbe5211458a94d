/*
 * Audit trail filter by date span, user id and session Guid.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class AuditTrailSearch : BasicSearchModel
    {
        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        public int UserId { get; set; }

        public Guid SessionId { get; set; }
    }
}
