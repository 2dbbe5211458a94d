/*
 * Wraps a domain billing-action record for reporting. The copying constructor first pulls the
 * source model's values into this instance with Copier.CopyTo, then turns six last-action dates
 * into ready-to-print strings. The parameterless constructor skips all of this, so those six
 * strings stay null there.
 */
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Reports.ReportModels
{
    public class BillingActionReport : Domain.ReportModels.BillingActionReport
    {
        public BillingActionReport() { }

        public BillingActionReport(Domain.ReportModels.BillingActionReport model)
        {
            Copier.CopyTo(model, this);

            // The copy must come first, because these lines read the copied dates. A date at or
            // before Consts.MIN_DATE is treated as never set and prints "-". Any later date uses
            // dateTimeFormat.
            LastStartBillDateString = LastStartBillingDate <= Consts.MIN_DATE ? "-" : LastStartBillingDate.ToString(dateTimeFormat);

            LastPrintReadingString = LastPrintReadingListDate <= Consts.MIN_DATE ? "-" : LastPrintReadingListDate.ToString(dateTimeFormat);

            LastRunEditDateString = LastRunEditDate <= Consts.MIN_DATE ? "-" : LastRunEditDate.ToString(dateTimeFormat);

            LastPrintEditString = LastPrintEditListDate <= Consts.MIN_DATE ? "-" : LastPrintEditListDate.ToString(dateTimeFormat);

            LastRunBillDateString = LastRunBillDate <= Consts.MIN_DATE ? "-" : LastRunBillDate.ToString(dateTimeFormat);

            LastPrintBillDateString = LastPrintBillDate <= Consts.MIN_DATE ? "-" : LastPrintBillDate.ToString(dateTimeFormat);
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this pattern is already set when
        /// the conversions above use it. The pattern gives a two-digit day, month and year, then
        /// 12-hour time with an AM/PM marker.
        /// </summary>
        private string dateTimeFormat = "dd/MM/yy hh:mmtt";

        /// <summary>
        /// Starts at 1 on every instance, whichever constructor runs.
        /// </summary>
        public int NumberOne { get; set; } = 1;


        public string LastStartBillDateString { get; set; }

        public string LastPrintReadingString { get; set; }

        public string LastRunEditDateString { get; set; }

        public string LastPrintEditString { get; set; }

        public string LastRunBillDateString { get; set; }

        public string LastPrintBillDateString { get; set; }
    }
}
