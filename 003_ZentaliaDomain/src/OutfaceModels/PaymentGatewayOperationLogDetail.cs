/*
 * Logs a consumer code and amount for a gateway operation; the only constructor requires both
 * values.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class PaymentGatewayOperationLogDetail
    {
        public PaymentGatewayOperationLogDetail(string consumerCode, decimal amount)
        {
            ConsumerCode = consumerCode;
            Amount = amount;
        }
        
        public string ConsumerCode { get; set; }
        public decimal Amount { get; set; }
    }
}
