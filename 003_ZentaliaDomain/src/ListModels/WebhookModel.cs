/*
 * JSON contracts for webhook traffic, mapped by Newtonsoft JsonProperty to snake_case keys: an
 * inquiry carrying only an org code, a payment notice, and a customer debt reply holding the
 * customer and a list of per-currency balances. None of these classes has a base class or logic.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.ListModels
{
    public class WebhookInquiryModel
    {
        [JsonProperty("org_code")]
        public string OrgCode { get; set; }
    }

    public class WebhookModel
    {
        /// <summary>
        /// The key strings, not the property names, fix the wire format, so changing a key breaks
        /// payloads in both directions.
        /// </summary>
        [JsonProperty("tnx_id")]
        public string TnxId { get; set; }

        [JsonProperty("customer_code")]
        public string CustomerCode { get; set; }

        /// <summary>
        /// total_amount, tran_amount, supplier_fee and customer_fee are read as separate decimals;
        /// nothing here checks how they add up.
        /// </summary>
        [JsonProperty("total_amount")]
        public decimal TotalAmount { get; set; }

        [JsonProperty("tran_amount")]
        public decimal TranAmount { get; set; }

        [JsonProperty("supplier_fee")]
        public decimal SupplierFee { get; set; }

        [JsonProperty("customer_sync_code")]
        public string CustomerSyncCode { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("customer_phone")]
        public string CustomerPhone { get; set; }

        [JsonProperty("bank")]
        public string Bank { get; set; }

        [JsonProperty("bank_name")]
        public string BankName { get; set; }

        [JsonProperty("paid_by")]
        public string PaidBy { get; set; }

        [JsonProperty("currency")]
        public string Currency { get; set; }

        /// <summary>
        /// When paid_date is absent, it stays DateTime.MinValue.
        /// </summary>
        [JsonProperty("paid_date")]
        public DateTime PaidDate { get; set; }

        [JsonProperty("checkout_ref")]
        public string CheckoutRef { get; set; }

        [JsonProperty("bank_ref")]
        public string BankRef { get; set; }

        [JsonProperty("customer_fee")]
        public decimal CustomerFee { get; set; }

        [JsonProperty("customer_name")]
        public string CustomerName { get; set; }
    }

    public class WebhookCustomerModel
    {
        /// <summary>
        /// Customer fields use the plain keys code, name and phone, the property names in lower
        /// case.
        /// </summary>
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }
    }

    public class WebhookCustomerBalanceModel
    {
        [JsonProperty("currency")]
        public string Currency { get; set; }

        [JsonProperty("amount")]
        public decimal Amount { get; set; }
    }

    public class WebhookCustomerDebtModel
    {
        /// <summary>
        /// Stays null, not empty, when the JSON has no "balances" key.
        /// </summary>
        [JsonProperty("balances")]
        public List<WebhookCustomerBalanceModel> Balances { get; set; }

        [JsonProperty("customer")]
        public WebhookCustomerModel Customer { get; set; }
    }
}
