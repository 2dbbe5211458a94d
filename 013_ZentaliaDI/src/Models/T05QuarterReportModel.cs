/*
 * One row of quarterly report table T05: customer count and supplied period per connection type
 * and customer type, each with its own ordering value.
 */
using Zentalia.DI.Helpers;
using System;

namespace Zentalia.DI.Models
{
    public class T05QuarterReportModel
    {
        public int ReportRunId { get; set; }
        public int CustomerConnectionTypeId { get; set; }
        public string CustomerConnectionType { get; set; }
        public int CustomerConnectionTypeOrdering { get; set; }
        public string CustomerType { get; set; }
        public int CustomerTypeOrdering { get; set; }
        public int TotalCustomer { get; set; }
        public int SuppliedPeriod { get; set; }
        /// <summary>
        /// SuppliedPeriod is in seconds: for example, 5400 becomes a 1:30:00 span before DIParse
        /// formats it.
        /// </summary>
        public string SuppliedPeriodDisplay { get { return DIParse.ToTimeDisplay(TimeSpan.FromSeconds(SuppliedPeriod), false, true, false, "00"); } }
        public string Note { get; set; }
    }
}
