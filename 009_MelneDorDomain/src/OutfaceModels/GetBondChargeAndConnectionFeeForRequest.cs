/*
 * Gives the JSON form of the fee lookup for one request. It carries the request number plus the
 * same ids and old-bond flag as GetBondAndConnectionFeeOutfaceModel, under short keys.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using Newtonsoft.Json;

    public class GetBondChargeAndConnectionFeeForRequest
    {
        [JsonProperty("rNo")]
        public string RequestNo { get; set; }
        [JsonProperty("itId")]
        public int InstallationTypeId { get; set; }
        [JsonProperty("ctId")]
        public int CustomerTypeId { get; set; }
        [JsonProperty("cntId")]
        public int ConnectionTypeId { get; set; }
        [JsonProperty("curId")]
        public int CurrencyId { get; set; }
        [JsonProperty("inId")]
        public int InstallationId { get; set; }
        [JsonProperty("comId")]
        public int CompanyId { get; set; }
        [JsonProperty("brId")]
        public int BranchId { get; set; }
        /// <summary>
        /// IncludeOldBond travels under "iob" and is false when the key is absent.
        /// </summary>
        [JsonProperty("iob")]
        public bool IncludeOldBond { get; set; }
    }
}
