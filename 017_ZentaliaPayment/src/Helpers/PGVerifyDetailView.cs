using Zentalia.Domain.Models;

namespace Zentalia.Payment.Helpers
{
    /// <summary>
    /// A verified row as the verify dialog's grid shows it: the detail with its consumer's name.
    /// </summary>
    public class PGVerifyDetailView : PaymentGatewayOperationVerifyDetail
    {
        public string ConsumerName { get; set; }
    }
}
