/*
 * Station search filter. It holds id lists for stations, children and exclusions, single branch,
 * company, parent and service ids, and flags that narrow the result.
 */
using Zentalia.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.Domain.Models {
    public class BrideriaCCStationSearch : BasicSearchModel {
        /// <summary>
        /// None of these lists has an initializer, so each is null until assigned.
        /// </summary>
        public List<int> StationIds { get; set; }
        public int BranchId { get; set; }
        public int CompanyId { get; set; }
        public int ParentId { get; set; }
        public List<int> ChildrenIds { get; set; }
        public List<int> IgnoreIds { get; set; }
        /// <summary>
        /// Every bool flag here defaults to false.
        /// </summary>
        public bool OnlyParent { get; set; } = false;
        public bool OnlyChildern { get; set; } = false;
        /// <summary>
        /// Defaults explicitly to VisibleType.Visible.
        /// </summary>
        public VisibleType VisibleType { get; set; } = VisibleType.Visible;
        public bool IncludeAllCompanyWhenFilterSpecific { get; set; } = false;
        public int InServiceId { get; set; }
        public bool IsNotReportFilter { get; set; } = false;

    }
}
