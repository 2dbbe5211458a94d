/*
 * Request body for creating a payment gateway transaction, with customer, billing address and
 * order item parts. JsonProperty attributes fix the snake_case wire names. Renaming a C# property,
 * including AillingAddress, leaves the JSON unchanged, while editing an attribute changes it.
 */
using Newtonsoft.Json;
using Zentalia.OnlineRegister.Domain.Models;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class PGWTransactionCreate : HashValidation
    {
        [JsonProperty("order_ref")]
        public string OrderRef { get; set; }

        [JsonProperty("currency")]
        public string Currency { get; set; }

        [JsonProperty("amount")]
        public decimal Amount { get; set; }

        [JsonProperty("payment_success_url")]
        public string PaymentSuccessUrl { get; set; }

        [JsonProperty("payment_cancel_url")]
        public string PaymentCancelUrl { get; set; }

        [JsonProperty("payment_fail_url")]
        public string PaymentFailUrl { get; set; }

        [JsonProperty("continue_shopping_url")]
        public string ContinueShoppingUrl { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("language")]
        public string Language { get; set; }

        [JsonProperty("customer")]
        public PGWCustomer Customer { get; set; }

        [JsonProperty("billing_address")]
        public PGWBillAddress AillingAddress { get; set; }

        [JsonProperty("order_items")]
        public List<PGWOrderItem> OrderItems { get; set; }

        /// <summary>
        /// Only OrderRef, Currency and the formatted Amount go into the hash, together with arg.
        /// The URLs, customer, address and items can change without changing the hash. The format
        /// "0.#" keeps at most one decimal and drops a trailing zero: 12.50 gives "12.5", 12.00
        /// gives "12" and 12.34 gives "12.3". Any side that checks the hash must format the amount
        /// the same way.
        /// </summary>
        public override string CreateHash(params string[] arg)
        {
            return HashValidator.CreateMD5Hash(arg, OrderRef, Currency, Amount.ToString("0.#"));
        }
    }

    /// <summary>
    /// One consumer's share of the order. The strings start empty, so unset values serialize as ""
    /// rather than null.
    /// </summary>
    public class PGWOrderItem
    {
        [JsonProperty("amount")]
        public decimal Amount { get; set; }

        [JsonProperty("consumer_code")]
        public string ConsumerCode { get; set; } = "";

        [JsonProperty("consumer_name")]
        public string ConsumerName { get; set; } = "";

        [JsonProperty("company_code")]
        public string CompanyCode { get; set; } = "";

        [JsonProperty("company_name")]
        public string CompanyName { get; set; } = "";

        [JsonProperty("consumer_name_latin")]
        public string ConsumerNameLatin { get; set; } = "";
    }

    /// <summary>
    /// The empty-string initializers here and in PGWCustomer likewise make unset fields serialize
    /// as "".
    /// </summary>
    public class PGWBillAddress
    {
        [JsonProperty("province")]
        public string Province { get; set; } = "";

        [JsonProperty("country")]
        public string Country { get; set; } = "";

        [JsonProperty("postal_code")]
        public string PostalCode { get; set; } = "";

        [JsonProperty("address_line_1")]
        public string AddressLine1 { get; set; } = "";

        [JsonProperty("address_line_2")]
        public string AddressLine2 { get; set; } = "";
    }

    public class PGWCustomer
    {
        [JsonProperty("customer_email")]
        public string CustomerEmail { get; set; } = "";

        [JsonProperty("customer_ref")]
        public string CustomerRef { get; set; } = "";

        [JsonProperty("customer_phone")]
        public string CustomerPhone { get; set; } = "";

        [JsonProperty("customer_name")]
        public string CustomerName { get; set; } = "";
    }
}
