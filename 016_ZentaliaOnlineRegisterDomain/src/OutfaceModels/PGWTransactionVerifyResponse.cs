/*
 * JSON shapes for payment callbacks and for the gateway's transaction verification response. Each
 * property is bound to its wire name through JsonProperty. The short names conCode, amt and cur
 * land in ConsumerCode, Amount and Currency.
 */
using Newtonsoft.Json;
using System;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class SOLRAZOAppPaymentStatusCallbackModel
    {
        /// <summary>
        /// Bound to the CallbackPaymentStatus enum. Json.NET accepts a member name or a number here
        /// and fails the read on an unknown name.
        /// </summary>
        [JsonProperty("status")]
        public CallbackPaymentStatus Status { get; set; }

        [JsonProperty("conCode")]
        public string ConsumerCode { get; set; }

        [JsonProperty("amt")]
        public decimal Amount { get; set; }

        [JsonProperty("cur")]
        public string Currency { get; set; }
    }

    public class PGWPaymentSuccessCallbackModel
    {
        [JsonProperty("order_ref")]
        public string OrderRef { get; set; }

        [JsonProperty("trans_id")]
        public string TransactionId { get; set; }
    }

    public class PGWTransactionVerifyResponse
    {
        [JsonProperty("data")]
        public PGWTransactionVerifyResponseData Data { get; set; }

        [JsonProperty("message_kh")]
        public string MessageKh { get; set; } = "";

        [JsonProperty("message")]
        public string Message { get; set; } = "";

        [JsonProperty("code")]
        public string Code { get; set; } = "";
    }

    public class PGWTransactionVerifyResponseData
    {
        /// <summary>
        /// Status stays a plain string here, unlike the callback's enum, so whatever value the
        /// gateway sends is kept as it is.
        /// </summary>
        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("tran_id")]
        public string TranId { get; set; }

        /// <summary>
        /// Parsed by the JSON reader into a DateTime; when the field is missing it keeps
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty("tran_date")]
        public DateTime TranDate { get; set; }

        [JsonProperty("tran_amount")]
        public decimal TranAmount { get; set; }

        [JsonProperty("fee_amount")]
        public decimal FeeAmount { get; set; }

        [JsonProperty("total_amount")]
        public decimal TotalAmount { get; set; }

        [JsonProperty("currency")]
        public string Currency { get; set; }

        [JsonProperty("reference_id")]
        public string ReferenceId { get; set; }

        [JsonProperty("bank_reference_no")]
        public string BankReferenceNo { get; set; }

        [JsonProperty("bank_name")]
        public string BankName { get; set; }

        [JsonProperty("bank_name_kh")]
        public string BankNameKh { get; set; }

        [JsonProperty("total_consumer")]
        public int TotalConsumer { get; set; }
    }
}
