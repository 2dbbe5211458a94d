/*
 * Names a billing to roll back, with a note that defaults to empty.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class RollBackHangedRunBill
    {
        public int BillingId { get; set; }
        public string Note { get; set; } = string.Empty;
    }
}
