/*
 * Carries one ledger row with twelve monthly amounts, twelve monthly counts, their totals and a
 * string for each amount. The identity fields and counts have short Newtonsoft keys. The month
 * amounts have no attribute and keep their C# names. Every month exists three times, as amount,
 * count and text, and nothing in the class ties these together.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels
{
    public class YearlyGeneralLedgerReportModel
    {
        [JsonProperty("cmpId")]
        public int CompanyId { get; set; }
        [JsonProperty("cur")]
        public int CurrencyId { get; set; }
        [JsonProperty("lId")]
        public int LedgerId { get; set; }
        [JsonProperty("cmp")]
        public string Company { get; set; }
        [JsonProperty("lCode")]
        public string LedgerCode { get; set; }
        [JsonProperty("l")]
        public string Ledger { get; set; }
        [JsonProperty("lg")]
        public string LedgerGroup { get; set; }
        /// <summary>
        /// Jan through Dec have no JsonProperty attribute, so they are serialized under the keys
        /// Jan to Dec, while the other fields use short lowercase keys.
        /// </summary>
        public decimal Jan { get; set; }
        public decimal Feb { get; set; }
        public decimal Mar { get; set; }
        public decimal Apr { get; set; }
        public decimal May { get; set; }
        public decimal Jun { get; set; }
        public decimal Jul { get; set; }
        public decimal Aug { get; set; }
        public decimal Sep { get; set; }
        public decimal Oct { get; set; }
        public decimal Nov { get; set; }
        public decimal Dec { get; set; }
        /// <summary>
        /// Total is stored, not computed. Nothing here adds up Jan to Dec, so whatever fills the
        /// row has to set it.
        /// </summary>
        [JsonProperty("tol")]
        public decimal Total { get; set; }
        /// <summary>
        /// TransJan to TransDec are ints, so each month's count is bounded by the int range. They
        /// are stored separately from the amounts.
        /// </summary>
        [JsonProperty("traJan")]
        public int TransJan { get; set; }
        [JsonProperty("traFeb")]
        public int TransFeb { get; set; }
        [JsonProperty("traMar")]
        public int TransMar { get; set; }
        [JsonProperty("traApr")]
        public int TransApr { get; set; }
        [JsonProperty("traMay")]
        public int TransMay { get; set; }
        [JsonProperty("traJun")]
        public int TransJun { get; set; }
        [JsonProperty("traJul")]
        public int TransJul { get; set; }
        [JsonProperty("traAug")]
        public int TransAug { get; set; }
        [JsonProperty("traSep")]
        public int TransSep { get; set; }
        [JsonProperty("traOct")]
        public int TransOct { get; set; }
        [JsonProperty("traNov")]
        public int TransNov { get; set; }
        [JsonProperty("traDec")]
        public int TransDec { get; set; }
        /// <summary>
        /// TransTotal, under key traTotal, is assigned independently of the monthly counts, just as
        /// Total is.
        /// </summary>
        [JsonProperty("traTol")]
        public int TransTotal { get; set; }
        /// <summary>
        /// Each month's string field is separate from its decimal. For example, changing Jan leaves
        /// JanString as it was.
        /// </summary>
        [JsonProperty("janStr")]
        public string JanString { get; set; }
        [JsonProperty("febStr")]
        public string FebString { get; set; }
        [JsonProperty("marStr")]
        public string MarString { get; set; }
        [JsonProperty("aprStr")]
        public string AprString { get; set; }
        [JsonProperty("mayStr")]
        public string MayString { get; set; }
        [JsonProperty("junStr")]
        public string JunString { get; set; }
        [JsonProperty("julStr")]
        public string JulString { get; set; }
        [JsonProperty("augStr")]
        public string AugString { get; set; }
        [JsonProperty("sepStr")]
        public string SepString { get; set; }
        [JsonProperty("octStr")]
        public string OctString { get; set; }
        [JsonProperty("novStr")]
        public string NovString { get; set; }
        /// <summary>
        /// DecString is serialized under the key desStr, so clients reading December's text must
        /// use exactly that key.
        /// </summary>
        [JsonProperty("desStr")]
        public string DecString { get; set; }
        [JsonProperty("tolStr")]
        public string TotalString { get; set; }
    }
}
