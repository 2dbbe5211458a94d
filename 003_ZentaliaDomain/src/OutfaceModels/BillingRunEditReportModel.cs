/*
 * Two requests over billing ids: one with a flag to recalculate statistics, the other with a
 * record-in-billing flag that is false by default.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class BillingRunEditReportModel
    {
        public bool RecaculateStatistic { get; set; }
        public List<int> BillingIds { get; set; }
    }
    public class BillingPrintEditReportModel
    {
        public List<int> BillingIds { get; set; }
        public bool RecordInBilling { get; set; } = false;
    }
}
