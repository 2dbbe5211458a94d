/*
 * Filter criteria holding two dates, D1 and D2, branch, customer type and connection type keys, an
 * UnpaidBond flag and an optional BondRefType.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.ReportModels
{
    public class BondDetailByConsumerSearch
    {
        public DateTime D1 { get; set; }
        public DateTime D2 { get; set; }
        public int BranchId { get; set; }
        public int CustomerTypeId { get; set; }
        public int ConnectionTypeId { get; set; }
        public bool UnpaidBond { get; set; }
        /// <summary>
        /// Null here is a separate state from every BondRefType value.
        /// </summary>
        public BondRefType? RefTypeId { get; set; }
    }
}
