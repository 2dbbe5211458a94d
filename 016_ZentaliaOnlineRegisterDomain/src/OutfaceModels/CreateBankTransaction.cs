/*
 * Request and response shapes for creating a bank transaction for an invoice. The response maps
 * the lowercase JSON names code, message and data. Its Data object carries the web payment URL,
 * the mobile deep link and the order reference number.
 */
using Newtonsoft.Json;
using Zentalia.OnlineRegister.Domain.Enums;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class CreateBankTransactionParam
    {
        public string InvoiceNo { get; set; }
        public Bank Bank { get; set; }

        public string SuccessUrl { get; set; }
    }

    public class CreateBankTransactionResponse
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("data")]
        public Data Data { get; set; }
    }

    public class Data
    {
        [JsonProperty("web_payment_url")]
        public string WebPaymentUrl { get; set; }

        [JsonProperty("mobile_deep_link")]
        public string MobileDeeplink { get; set; }

        [JsonProperty("order_reference_no")]
        public string OrderReferenceNo { get; set; }
    }

}
