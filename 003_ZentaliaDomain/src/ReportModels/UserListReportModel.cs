/*
 * Represents one row of a user list. Newtonsoft.Json reads and writes each property under the
 * short key in its JsonProperty attribute, and several keys match those of
 * UserGrantedBranchReportModel.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels
{
    public class UserListReportModel
    {
        [JsonProperty("usrid")]
        public int UserId { get; set; }
        [JsonProperty("usr")]
        public string UserName { get; set; }
        [JsonProperty("eml")]
        public string Email { get; set; }
        [JsonProperty("pos")]
        public string Position { get; set; }
        /// <summary>
        /// Dates are held as strings, so any formatting happens before assignment; this model does
        /// no date parsing.
        /// </summary>
        [JsonProperty("crd")]
        public string CreateDate { get; set; }
        [JsonProperty("crb")]
        public string CreateBy { get; set; }
        [JsonProperty("lmd")]
        public string LastModifyDate { get; set; }
        [JsonProperty("lmb")]
        public string LastModifyBy { get; set; }
        [JsonProperty("lln")]
        public string LastLogin { get; set; }
        /// <summary>
        /// Status holds a number and StatusString holds text; nothing here keeps the two in step.
        /// </summary>
        [JsonProperty("st")]
        public int Status { get; set; }
        [JsonProperty("stsr")]
        public string StatusString { get; set; }
        [JsonProperty("grnbrn")]
        public string GrantedBranches { get; set; }
        [JsonProperty("stats")]
        public string Stations { get; set; }
        [JsonProperty("lcin")]
        public string LastChangeInformation { get; set; }
        [JsonProperty("pwdexp")]
        public string PasswordExpireDate { get; set; }
        /// <summary>
        /// Only Role defaults to an empty string; the other strings stay null until set.
        /// </summary>
        [JsonProperty("role")]
        public string Role { get; set; } = "";
    }
}
