/*
 * Filter criteria of a date range plus branch, customer type and connection type keys; all are
 * plain properties without validation.
 */
using Zentalia.Domain.Enums;
using System;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class ConnectionFeeSearch
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int BranchId { get; set; }
        public int CustomerTypeId { get; set; }
        public int ConnectionTypeId { get; set; }
    }
}
