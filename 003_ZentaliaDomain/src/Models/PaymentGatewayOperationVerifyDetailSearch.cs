/*
 * Search for verify details under one verification id, with a nullable currency and a nullable
 * status.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class PaymentGatewayOperationVerifyDetailSearch : BasicSearchModel
    {
        public long PaymentGatewayOperationVerifyId { get; set; }
        public int? CurrencyId { get; set; }
        public PaymentGatewayOperationVerifyStatus? PaymentGatewayOperationVerifyStatus { get; set; }
    }
}
