/*
 * User-selection submission: the wrapper carries SubmitSelectUserDetail, whose selected users
 * travel as one selecUsrs string, not a list.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using Enums;
    using Helpers;
    using Newtonsoft.Json;

    public class SubmitSelectUserData : BaseMobileAppSubmitData<SubmitSelectUserDetail>
    {
        /// <summary>
        /// Nullable and without JsonProperty, so it travels under its C# name and stays null when
        /// the payload omits it.
        /// </summary>
        public SelectUserType? SelectUserType { get; set; }
    }

    public class SubmitSelectUserDetail : RequestBaseSubmitData
    {
        [JsonProperty("selecUsrs")]
        [MappingResource("ជ្រើសរើសភ្នាក់ងារ")]
        public string SelectUsers { get; set; } = string.Empty;

        [JsonProperty("noted")]
        [MappingResource("ចំណាំ/សម្គាល់")]
        public string Noted { get; set; } = string.Empty;

        [JsonProperty("attachments")]
        [MappingResource("ឯកសារភ្ជាប់")]
        public string Attachments { get; set; } = string.Empty;
    }
}
