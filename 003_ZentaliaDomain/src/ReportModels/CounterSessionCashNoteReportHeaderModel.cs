/*
 * Holds the header of a cash-note count for one counter session: branch and company details,
 * cashier, session date, currency display fields, and TotalExpected beside TotalAmount.
 * SessionDate is a DateTime here, while the summary header model keeps its dates as strings.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class CounterSessionCashNoteReportHeaderModel
    {
        public int BranchId { get; set; }
        public string BranchCode { get; set; }
        public string Branch { get; set; }
        public string Company { get; set; }

        public string BranchAddress { get; set; }
        public string BranchPhone { get; set; }

        public int CounterSessionId { get; set; }

        public int CurrencyId { get; set; }

        public string Counter { get; set; }

        public string Cashier { get; set; }

        public DateTime SessionDate { get; set; }

        public decimal TotalExpected { get; set; }
        public string TotalExpectedString { get; set; }

        public decimal TotalAmount { get; set; }
        public string TotalAmountString { get; set; }
        public string Currency { get; set; }
        public string CurrecnyCode { get; set; }
        public string CurrencyFormat { get; set; }
    }
}
