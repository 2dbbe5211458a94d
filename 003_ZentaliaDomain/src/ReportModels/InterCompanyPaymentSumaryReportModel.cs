/*
 * Holds one summary row keyed by Code and Description. It has counts and totals split by cash,
 * cheque and bank and by KHR and USD, and most numeric totals have a matching text field. Short
 * JSON keys come from Newtonsoft.Json attributes, and the class computes nothing.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels
{
    public class InterCompanyPaymentSumaryReportModel
    {
        [JsonProperty("cod")] public string Code { get; set; }
        [JsonProperty("dis")] public string Description { get; set; }
        /// <summary>
        /// CountKHR and CountUSD are decimals rather than ints, so they serialize as JSON numbers
        /// that may carry a fraction.
        /// </summary>
        [JsonProperty("couKh")] public decimal CountKHR { get; set; }
        [JsonProperty("couUs")] public decimal CountUSD { get; set; }
        [JsonProperty("cKh")] public decimal CashKHR { get; set; }
        [JsonProperty("cUs")] public decimal CashUSD { get; set; }
        [JsonProperty("qKh")] public decimal ChequeKHR { get; set; }
        [JsonProperty("qUs")] public decimal ChequeUSD { get; set; }
        [JsonProperty("tKh")] public decimal BankKHR { get; set; }
        [JsonProperty("tUs")] public decimal BankUSD { get; set; }
        /// <summary>
        /// Each Str field is set on its own. With CashKHR at 4000 and CashKHRString left unset, the
        /// JSON carries 4000 under cKh and null under cKhStr.
        /// </summary>
        [JsonProperty("cKhStr")] public string CashKHRString { get; set; }
        [JsonProperty("cUsStr")] public string CashUSDString { get; set; }
        [JsonProperty("qKhStr")] public string ChequeKHRString { get; set; }
        [JsonProperty("qUsStr")] public string ChequeUSDString { get; set; }
        [JsonProperty("tKhStr")] public string BankKHRString { get; set; }
        [JsonProperty("tUsStr")] public string BankUSDString { get; set; }
        /// <summary>
        /// AmountKHR is not summed from the cash, cheque and bank fields. A producer that sets
        /// CashKHR to 10 and BankKHR to 5 still has to write 15 into AmountKHR itself.
        /// </summary>
        [JsonProperty("amoKh")] public decimal AmountKHR { get; set; }
        [JsonProperty("amoKhStr")] public string AmountKHRString { get; set; }
        [JsonProperty("amoUs")] public decimal AmountUSD { get; set; }
        [JsonProperty("amoUsStr")] public string AmountUSDString { get; set; }
        /// <summary>
        /// GroupType is a plain int under gty, and this class gives its values no meaning.
        /// </summary>
        [JsonProperty("gty")] public int GroupType { get; set; }
    }
}
