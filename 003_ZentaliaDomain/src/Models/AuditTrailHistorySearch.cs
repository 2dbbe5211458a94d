/*
 * Audit trail history filter by table name, key and date span, with the source starting as
 * Billing.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    public class AuditTrailHistorySearch : BasicSearchModel
    {
        public AuditTrailSource AuditTrailSource { get; set; } = AuditTrailSource.Billing;
        public string TableName { get; set; }
        public string Pk { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
