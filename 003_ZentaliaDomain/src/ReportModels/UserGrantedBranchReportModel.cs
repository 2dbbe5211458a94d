/*
 * Represents one user-to-branch row. Newtonsoft.Json reads and writes its properties under the
 * short keys in their JsonProperty attributes, so changing a key breaks any JSON that uses it.
 */
using Newtonsoft.Json;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class UserGrantedBranchReportModel
    {
        [JsonProperty("usrid")]
        public int UserId { get; set; }
        [JsonProperty("brnid")]
        public int BranchId { get; set; }
        [JsonProperty("brn")]
        public string Branch { get; set; }
        [JsonProperty("lcin")]
        public string LastChangeInformation { get; set; }
    }
}
