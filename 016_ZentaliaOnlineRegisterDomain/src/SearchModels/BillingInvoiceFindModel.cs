using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.Models;

namespace Zentalia.OnlineRegister.Domain.SearchModels {
    /// <summary>
    /// For search invoice.
    /// Template: Detect which template should open: SOLRAZO or V3.
    /// </summary>
    public class BillingInvoiceFindModel : HashValidation {
        /// <summary>
        /// could be biller or invoice No
        /// </summary>
        public string InvoiceId { get; set; }
        public InvoiceTemplate? Template { get; set; }
        /// <summary>
        /// Off by default, so Template is kept as sent.
        /// </summary>
        public bool DetectDefaultTemplate { get; set; } = false;

        /// <summary>
        /// Push notification
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public override string CreateHash(params string[] arg) {
            // Only InvoiceId is added to the hash, so Template and DetectDefaultTemplate can
            // change without changing the hash.
            return HashValidator.CreateMD5Hash(arg, InvoiceId);
        }
    }

}
