/*
 * Defines settings and wire models for one payment provider's API. WINGSetting holds credentials,
 * an authorization value, a referer, a merchant id, a hash secret, a base address and relative
 * paths for token, settlement and transaction creation. The other classes are request and response
 * bodies whose JsonProperty attributes fix the snake_case JSON keys, so renaming a C# property
 * leaves the wire format unchanged. GetTokenParam carries a username and password,
 * WINGAuthorizeModel carries a code and token, and a transaction creation reply nests a DataModel.
 */
using Newtonsoft.Json;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels.Banks
{
    /// <summary>
    /// Unlike SATHAPANASetting, this class has no verify path, and its settlement path carries a
    /// version segment of its own.
    /// </summary>
    public class WINGSetting
    {
        public string Username { get; set; } = "<USERNAME>";
        public string Password { get; set; } = "<PASSWORD>";
        public string Authorization { get; set; } = $"<AUTHORIZATION>";
        public string Referer { get; set; } = $"https://staging.vendor.example:50214/wingbank";
        public string MerchantId { get; set; } = "<MERCHANT_ID>";
        public string HashSecret { get; set; } = "<HASH_SECRET>";
        public string BASE_URL { get; set; } = "https://sdk-uat.wingmoney.com/wingonlinesdkv2";
        public string TOKEN_PATH { get; set; } = "/security/token";
        public string SETTLEMENT_PATH { get; set; } = "/v3/solrazo/connection/payment/confirm";
        public string CREATE_TRANSACTION_PATH { get; set; } = "/transaction/create";
    }

    public class WINGAuthorizeModel 
    {
        [JsonProperty("code")]
        public string Code { get; set; }
        [JsonProperty("token")]
        public string Token { get; set; }
    }

    /// <summary>
    /// TransactionAmount is written as a JSON number, and OrderReferenceNo uses the same
    /// order_reference_no key that DataModel reads back.
    /// </summary>
    public class WINGSettlementParam
    {
        [JsonProperty("currency")]
        public string Currency { get; set; }
        [JsonProperty("transaction_amount")]
        public decimal TransactionAmount { get; set; }
        [JsonProperty("transaction_ref")]
        public string TransactionRef { get; set; }
        [JsonProperty("order_reference_no")]
        public string OrderReferenceNo { get; set; }
        [JsonProperty("item")]
        public string Item { get; set; }
    }

    /// <summary>
    /// Amount, fee, total and transaction date are all read as strings, so callers must parse them
    /// before doing any arithmetic or date comparison.
    /// </summary>
    public class WINGSettlementResponse
    {
        [JsonProperty("code")]
        public string Code { get; set; }
        [JsonProperty("message")]
        public string Message { get; set; }
        [JsonProperty("amount")]
        public string Amount { get; set; }
        [JsonProperty("fee")]
        public string Fee { get; set; }
        [JsonProperty("total")]
        public string Total { get; set; }
        [JsonProperty("transaction_date")]
        public string TransactionDate { get; set; }
        [JsonProperty("customer_name")]
        public string CustomerName { get; set; }
        [JsonProperty("transaction_id")]
        public string TransactionId { get; set; }
        [JsonProperty("transaction_ref")]
        public string TransactionRef { get; set; }
    }

    /// <summary>
    /// Hash is sent alongside the other fields but is not computed by this class, so the caller
    /// must fill it before sending.
    /// </summary>
    public class WingCreateTransactionParam
    {
        [JsonProperty("merchant_id")]
        public string MerchantId { get; set; }
        [JsonProperty("transaction_id")]
        public string TransactionId { get; set; }
        [JsonProperty("transaction_amount")]
        public decimal TransactionAmount { get; set; }
        [JsonProperty("transaction_currency")]
        public string TransactionCurrency { get; set; }
        [JsonProperty("transaction_description")]
        public string TransactionDescription { get; set; }
        [JsonProperty("bill_type")]
        public string BillType { get; set; }
        [JsonProperty("return_url")]
        public string ReturnUrl { get; set; }
        [JsonProperty("callback_url")]
        public string CallbackUrl { get; set; }
        [JsonProperty("hash")]
        public string Hash { get; set; }
    }

    /// <summary>
    /// Data stays null when the reply carries no data object, so callers should check it before
    /// reading any links.
    /// </summary>
    public class WingCreateTransactionResponse
    {
        [JsonProperty("code")]
        public string Code { get; set; }
        [JsonProperty("message")]
        public string Message { get; set; }
        [JsonProperty("data")]
        public DataModel Data { get; set; }
    }

    /// <summary>
    /// Holds both a web payment link and a mobile deep link for the same order, together with its
    /// reference number.
    /// </summary>
    public class DataModel
    {
        [JsonProperty("web_payment_url")]
        public string WebPaymentUrl { get; set; }
        [JsonProperty("mobile_deep_link")]
        public string MobileDeeplink { get; set; }
        [JsonProperty("order_reference_no")]
        public string OrderReferenceNo { get; set; }
    }

    public class GetTokenParam
    {
        [JsonProperty("username")]
        public string Username { get; set; }
        [JsonProperty("password")]
        public string Password { get; set; }
    }

}
