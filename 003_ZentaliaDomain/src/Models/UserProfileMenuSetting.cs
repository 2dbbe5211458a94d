using Newtonsoft.Json;
using Zentalia.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// User Profile Menu Setting
    /// </summary>
    public class UserProfileMenuSetting
    {
        /// <summary>
        /// Get/Set Json
        /// </summary>
        [JsonProperty("items")]
        public List<UserProfileNavItemSetting> NavItemSettings { get; set; }
    }
    /// <summary>
    /// User Profile Nav Item Setting
    /// </summary>
    public class UserProfileNavItemSetting
    {
        /// <summary>
        /// Get/Set Json
        /// </summary>
        [JsonProperty("key")]
        public AuthKey AuthKey { get; set; }
        /// <summary>
        /// Get/Set Json
        /// </summary>
        [JsonProperty("form")]
        public string FormName { get; set; }
        /// <summary>
        /// Get/Set Json
        /// </summary>
        [JsonProperty("ord")]
        public int Ordering { get; set; }
    }
    /// <summary>
    /// User Profile Page Setting
    /// </summary>
    public class UserProfilePageSetting
    {
        /// <summary>
        /// Get/Set Json
        /// </summary>
        [JsonProperty("items")]
        public Dictionary<AuthKey, string> PageSettings { get; set; }
    }
}
