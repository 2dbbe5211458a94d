/*
 * Groups an installation id with a receipt id and a misc income id as input for a single check.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class CheckInstallationPaidBondAndMiscIncomeReverseReceipt
    {
        public int InstallationId { get; set; }
        public long ReceiptId { get; set; }
        public long MiscIncomeId { get; set; }
    }
}
