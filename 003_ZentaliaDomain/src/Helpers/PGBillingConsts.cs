/*
 * Holds the queue keys for settling single or batched gateway payments, plus the manual-consume
 * option used to merge payment messages.
 */
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Domain.Helpers
{
    public class PGBillingConsts
    {
        public const string BillingSettleSinglePGPaymentQueueKey = "BillingSettleSinglePGPayment";
        public const string BillingSettleBatchPGPaymentQueueKey = "BillingSettleBatchPGPayment";
        
        /// <summary>
        /// Passes a 5-second wait, a minimum of 50 messages and a maximum of 1500 messages.
        /// </summary>
        public static readonly RMQManualConsumeOption PaymentMergeOption = new RMQManualConsumeOption(
            waitingInSeconds: 5,
            minMessage: 50, 
            maxMessage: 1500);
    }
}
