/*
 * Shapes the messages around bank payments. These are a bank batch submission with per-consumer
 * detail amounts, a single consumer payment with cashier and counter and its receipt result, a
 * received-payment notice, and a settle request with its result. Attributes fix the JSON names:
 * snake_case for the batch and notice, short camelCase for the single-payment pair. Because the
 * attributes fix the wire names, renaming a C# property does not change them. The settle types
 * have no JSON names and tie the flow to PaymentGatewayOperation records and a BulkOperation.
 */
using Newtonsoft.Json;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class PGBankSubmit
    {
        [JsonProperty("biller_code")]
        public string BillerCode { set; get; }

        [JsonProperty("bank_code")]
        public string BankCode { set; get; }

        [JsonProperty("bank_ref")]
        public string BankRef { set; get; }

        [JsonProperty("currency")]
        public string Currency { set; get; }

        /// <summary>
        /// Sent separately from the detail amounts; the type itself does not tie it to their sum.
        /// </summary>
        [JsonProperty("total_amount")]
        public decimal TotalAmount { set; get; }

        [JsonProperty("transaction_date")]
        public DateTime TransDate { set; get; }

        [JsonProperty("details")]
        public List<PGBankSubmitDetail> Details { set; get; }
    }

    public class PGBankSubmitDetail
    {
        [JsonProperty("consumer_code")]
        public string ConsumerCode { set; get; }

        [JsonProperty("amount")]
        public decimal Amount { set; get; }
    }

    public class PGBankPaymentSubmitOutface
    {
        [JsonProperty("conCode")]
        public string ConsumerCode { get; set; }

        [JsonProperty("amount")]
        public decimal Amount { set; get; }

        [JsonProperty("transDate")]
        public DateTime TransDate { get; set; }

        [JsonProperty("cashier")]
        public string Cashier { get; set; } = string.Empty;

        [JsonProperty("counter")]
        public string Counter { get; set; } = string.Empty;

        [JsonProperty("ref")]
        public string RefNo { get; set; } = string.Empty;

        [JsonProperty("altRef")]
        public string AltRefNo { get; set; } = string.Empty;

        [JsonProperty("payMethod")]
        public string PaymentMethod { get; set; } = string.Empty;

        /// <summary>
        /// The key is "noteS", not "note", and senders must match it exactly.
        /// </summary>
        [JsonProperty("noteS")]
        public string Note { get; set; } = string.Empty;
    }

    public class PGBankPaymentResultOutface
    {
        [JsonProperty("rId")]
        public long RecieptId { set; get; }

        [JsonProperty("rNo")]
        public string RecieptNo { set; get; }

        [JsonProperty("consId")]
        public int ConsumerId { get; set; }

        [JsonProperty("amount")]
        public decimal Amount { get; set; }
    }

    public class BillingReceivedPGPayment
    {
        [JsonProperty("biller_code")]
        public string BillerCode { set; get; }

        [JsonProperty("bank_code")]
        public string BankCode { set; get; }

        [JsonProperty("bank_ref")]
        public string BankRef { set; get; }
    }

    public class BillingSettlePGPayment
    {
        public long PaymentGatewayOperationId { set; get; }

        /// <summary>
        /// RetryCount starts at zero. The two nullable fields below stay null when not supplied,
        /// which callers can tell apart from false or from any action value.
        /// </summary>
        public int RetryCount { set; get; } = 0;

        public bool? CountFailedPending { set; get; }

        public PaymentGatewayLogAction? Action { set; get; }

        public string ActionBy { set; get; }
    }

    public class BillingSettlePGResult
    {
        public BillingSettlePGResult()
        {
        }

        /// <summary>
        /// Chains to the empty constructor and stores the three given references as they are.
        /// ErrorPGOperations is not set here and stays null.
        /// </summary>
        public BillingSettlePGResult(BulkOperation bulkOperation, List<long> receiptIds, List<string> consumerCodes) : this()
        {
            BulkOperation = bulkOperation;
            ReceiptIds = receiptIds;
            ConsumerCodes = consumerCodes;
        }

        public BulkOperation BulkOperation { set; get; }

        public List<long> ReceiptIds { set; get; }

        public List<string> ConsumerCodes { set; get; }

        public List<PaymentGatewayOperation> ErrorPGOperations { set; get; }
    }
}
