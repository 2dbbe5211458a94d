/*
 * Bundles an installation id and a request id with the paid bond invoice found by receipt and a
 * MiscIncome record, either of which may be unset.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.OutfaceModels
{
    public class CheckPaidBondAndRequireMiscIncome
    {
        public int InstallationId { get; set; }
        public long RequestId { get; set; }
        public PaidBondInvoiceByReciept PaidBondInvoiceByReceipt { get; set; }
        public MiscIncome MiscIncome { get; set; }
    }
}
