/*
 * Search for payment gateway operation log entries by operation id, with nullable action and
 * status.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class PaymentGatewayOperationLogSearch : BasicSearchModel
    {
        public long PaymentGatewayOperationId { get; set; }
        public PaymentGatewayLogAction? Action { get; set; }
        public PaymentGatewayStatus? Status { get; set; }
    }
}
