/*
 * Looks up a dynamic control's data source by control type, reference value, company and branch;
 * JSON reads and writes these under short names such as ctrId.
 */
using Zentalia.OnlineRegister.Domain.Models;
using Newtonsoft.Json;

namespace Zentalia.OnlineRegister.Domain.SearchModels {
    public class DynamicControlDataSourceSearch : BasicSearchModel {
        [JsonProperty("ctrId")]
        public int ControlTypeId { get; set; }
        [JsonProperty("refVal")]
        public string ReferenceValue { get; set; }
        [JsonProperty("comId")]
        public int CompanyId { get; set; }
        [JsonProperty("brId")]
        public int BranchId { get; set; }
    }
}
