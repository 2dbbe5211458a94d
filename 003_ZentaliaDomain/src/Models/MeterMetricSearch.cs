/*
 * Search filter for meter metrics. All the lists have no initializer and start null. Ids are long
 * for ContainIds and int elsewhere, and branches are matched by string codes.
 */
using Zentalia.Domain.Enums;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.Models {
    public class MeterMetricSearch : BasicSearchModel {
        public List<long> ContainIds { get; set; }
        public List<MetricStatus> Statuses { get; set; }
        public List<int> MeterIds { get; set; }
        public List<int> InstallationIds { get; set; }
        public List<int> BillingCycleIds { get; set; }
        public List<string> BranchCodes { get; set; }
        public List<int> CompanyIds { get; set; }
        /// <summary>
        /// The non-nullable dates read as DateTime.MinValue when unset.
        /// </summary>
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
