/*
 * Holds one summary line keyed by BranchId and PaymentMethodId, with separate decimal totals in
 * the KHR and USD properties.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ReportModels
{
    public class TotalCounterSessionCashNoteGroupByBrachSumaryLineModel
    {
        public int BranchId { get; set; }
        public int PaymentMethodId { get; set; }
        public string PaymentMethod { get; set; }

        public decimal TotalAmountKHR { get; set; }
        public decimal TotalAmountUSD { get; set; }
    }
}
