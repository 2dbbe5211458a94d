/*
 * Holds the header of a counter session summary report: company and branch identity and contact
 * details, counter, cashier, currency and the total expected amount. SessionDate, OpenDate and
 * CloseDate are strings, so their text form is fixed by whatever fills them, and the detail header
 * inherits this type.
 */
namespace Zentalia.Domain.ReportModels
{
    public class CounterSessionSummaryReportHeaderModel
    {
        public int CompanyId { get; set; }

        public int BranchId { get; set; }

        public string Company { get; set; }

        public string BranchCode { get; set; }

        public string Branch { get; set; }
        public string BranchAddress { get; set; }
        public string BranchPhone { get; set; }
        public string BranchEmail { get; set; }

        public int CounterSessionId { get; set; }

        public int CurrencyId { get; set; }

        public string Counter { get; set; }

        public string Cashier { get; set; }

        public string SessionDate { get; set; }

        public string OpenDate { get; set; }

        public string CloseDate { get; set; }

        public decimal TotalExpectedAmount { get; set; }
        public string TotalExpectedAmountString { get; set; }
    }
}
