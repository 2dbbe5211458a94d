/*
 * Records an amount applied to one debt, together with the id of a receipt detail.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class DebtAllocationModel
    {
        public long DebtId { get; set; }
        public decimal Amount { get; set; }
        public long ReceiptDetailId { get; set; }
    }
}
