/*
 * Two request shapes keyed by billing ids. The first filters by a list of meter statuses, empty by
 * default, and an optional edit status. The second adds user ids and a single optional meter
 * status.
 */
using Zentalia.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class BillingPrintReadingModel
    {
        public List<int> BillingIds { get; set; }
        public List<InstallationMeterStatus> Statuses { get; set; } = new List<InstallationMeterStatus>();
        public bool RecordInBilling { get; set; } = false;
        public EditStatus? EditStatus { get; set; }
    }

    public class BillingSendReadingQueueModel
    {
        /// <summary>
        /// BillingIds and UserIds start null, unlike Statuses above.
        /// </summary>
        public List<int> BillingIds { get; set; }
        public List<int> UserIds { get; set; }
        public EditStatus? EditStatus { get; set; }
        public InstallationMeterStatus? InstallationMeterStatus { get; set; }
    }
}
