/*
 * Shapes an HHU company-and-branch reply: CompanyBranchResponseModel takes the shared reply header
 * from HHUBaseResponseBaseModel and adds a CompanyModelsWrapper under the JSON key "param". That
 * wrapper lists companies under "companies", and each company nests its own branches.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class HHUBranchRespone
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }

    public class HHUCompanyResponse
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// This property has no JsonProperty, so default Json.NET settings use "Branches" as the
        /// key. It starts as an empty list, so callers can add to it without a null check.
        /// </summary>
        public List<HHUBranchRespone> Branches { get; set; } = new List<HHUBranchRespone>();
    }

    public class CompanyModelsWrapper
    {
        [JsonProperty("companies")]
        public List<HHUCompanyResponse> Companies { get; set; } = new List<HHUCompanyResponse>();
    }

    public class CompanyBranchResponseModel : HHUBaseResponseBaseModel
    {
        [JsonProperty("param")]
        public CompanyModelsWrapper CompanyModelsWrapper { get; set; }
    }
}
