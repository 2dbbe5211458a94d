using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// Settings a station keeps as JSON in Station.SettingData.
    /// </summary>
    public class StationSetting
    {
        /// <summary>
        /// Null or text that does not parse gives null.
        /// </summary>
        public static StationSetting FromJson(string json)
        {
            return string.IsNullOrEmpty(json) ? null : JsonHelper.DeserializeObject<StationSetting>(json);
        }
    }
}
