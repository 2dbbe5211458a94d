using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Domain.Helpers
{
    public class PGBillingConsts
    {
        public const string BillingSettleSinglePGPaymentQueueKey = "BillingSettleSinglePGPayment";
        public const string BillingSettleBatchPGPaymentQueueKey = "BillingSettleBatchPGPayment";
        
        public static readonly RMQManualConsumeOption PaymentMergeOption = new RMQManualConsumeOption(
            waitingTimeoutSeconds: 5,
            bufferSize: 50, 
            waitingTimeoutMillisecond: 1500);
    }
}
