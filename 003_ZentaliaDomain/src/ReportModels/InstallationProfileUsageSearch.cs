/*
 * Holds the search input for an installation profile usage view: installation and consumer ids and
 * two separate date pairs.
 */
using System;

namespace Zentalia.Domain.ReportModels  
{
    public class InstallationProfileUsageSearch
    {
        public int InstallationId { get; set; }
        public int ConsumerId { get; set; }
        /// <summary>
        /// Consumption history and debt history each get their own D1 and D2 dates, so the two
        /// histories can cover different periods.
        /// </summary>
        public DateTime ConsumptionHistoryD1 { get; set; }
        public DateTime ConsumptionHistoryD2 { get; set; }
        public DateTime DebtHistoryD1 { get; set; }
        public DateTime DebtHistoryD2 { get; set; }
    }
}
