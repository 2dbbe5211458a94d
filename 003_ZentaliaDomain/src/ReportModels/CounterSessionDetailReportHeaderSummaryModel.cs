/*
 * Holds, for one counter session, the counts and amounts of reversed receipts and reversed
 * miscellaneous income beside the normal receipt and miscellaneous figures. CounterSessionId is
 * the only field tying a row to its header, and each string amount is stored apart from its
 * decimal.
 */
namespace Zentalia.Domain.ReportModels
{
    public class CounterSessionDetailReportHeaderSummaryModel
    {
        public int CounterSessionId { get; set; }

        public int ReceiptReverse { get; set; }
        public decimal ReceiptReverseAmount { get; set; }
        public string ReceiptReverseAmountString { get; set; }

        public int MisReverse { get; set; }
        public decimal MisReverseAmount { get; set; }
        public string MisReverseAmountString { get; set; }

        public int Receipt { get; set; }
        public decimal ReceiptAmount { get; set; }
        public string ReceiptAmountString { get; set; }

        public int Mis { get; set; }
        public decimal MisAmount { get; set; }
        public string MisAmountString { get; set; }
    }
}
