/*
 * Payment gateway constants: the biller code, queue and consumer keys, the manual resync threshold
 * and wait, the names and timing for retries, and which gateway statuses may be rerun.
 */
using System;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Helpers
{
    public class PGConstrains
    {
        public const string SOLRAZOBillerCode = "SOLRAZO";
        public const string PaymentQueueKey = "Payment";
        public const string PGSSConsumerKey = "PaymentSnapshotConsumer";
        public const string PGSSConsumerManualKey = "PaymentSnapshotConsumerManual";
        public const string BillingConsumedPGPayment = "PaymentReceived";
        public const string PGSetting = "PGSetting";
        /// <summary>
        /// This property is evaluated on every read but always returns 1500.
        /// </summary>
        public static int PGManualReSyncThreadHold =>    1500;
        /// <summary>
        /// Set once when the class initializes: one minute, or 60 seconds.
        /// </summary>
        public static int PGManualReSyncWaitingInSeconds =  (int)TimeSpan.FromMinutes(1).TotalSeconds;
        //Retry TTLRetry
        public static string TTLRetrySuffix = "[Retry]";
        public static string TTLRetryHeader = "Retried";

        public static int RetryTimeOfTTL = 2;
        /// <summary>
        /// Ten minutes expressed in milliseconds, which is 600000.
        /// </summary>
        public static int RetryInMilliseconds  = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;
        /// <summary>
        /// Only the Pending and Fail statuses are listed as able to rerun.
        /// </summary>
        public static PaymentGatewayStatus[] PaymentGatewayRerunAbleStatus = new PaymentGatewayStatus[] { PaymentGatewayStatus.Pending, PaymentGatewayStatus.Fail };
        
    }
}
