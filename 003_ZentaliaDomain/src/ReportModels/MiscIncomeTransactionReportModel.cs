/*
 * Represents one miscellaneous income transaction: its numbers, consumer, entry and transaction
 * dates, amount, currency, branch, payment method and account item. Newtonsoft.Json attributes map
 * each field to a short JSON key, and the class only carries data.
 */
using System;
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels
{
    public class MiscIncomeTransactionReportModel
    {
        [JsonProperty("tNo")] public string TranNo { get; set; }
        [JsonProperty("rNo")] public string RefNo { get; set; }
        [JsonProperty("conCode")] public string ConsumerCode { get; set; }
        [JsonProperty("con")] public string Consumer { get; set; }
        /// <summary>
        /// EntryDate and TransDate are distinct non-nullable DateTime values under enDate and
        /// trDate. A missing key gives DateTime.MinValue.
        /// </summary>
        [JsonProperty("enDate")] public DateTime EntryDate { get; set; }
        [JsonProperty("reBy")] public string ReceiptBy { get; set; }
        [JsonProperty("note")] public string Note { get; set; }
        [JsonProperty("trDate")] public DateTime TransDate { get; set; }
        [JsonProperty("amo")] public decimal Amount { get; set; }
        [JsonProperty("cuId")] public int CurrencyId { get; set; }
        [JsonProperty("brId")] public int BranchId { get; set; }
        [JsonProperty("brCode")] public string BranchCode { get; set; }
        [JsonProperty("br")] public string Branch { get; set; }
        /// <summary>
        /// PaymentMethodId is typed string, while AccountItemId and BranchId are int. Code that
        /// compares these ids has to handle this one as text.
        /// </summary>
        [JsonProperty("pmId")] public string PaymentMethodId { get; set; }
        [JsonProperty("pmCode")] public string PaymentMethodCode { get; set; }
        [JsonProperty("pm")] public string PaymentMethod { get; set; }
        [JsonProperty("acId")] public int AccountItemId { get; set; }
        [JsonProperty("acCode")] public string AccountItemCode { get; set; }
        [JsonProperty("ac")] public string AccountItem { get; set; }
        /// <summary>
        /// AmountString under amStr is independent of Amount under amo. Both have to be set for the
        /// JSON to show matching values.
        /// </summary>
        [JsonProperty("amStr")] public string AmountString { get; set; }
    }
}
