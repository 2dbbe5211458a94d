/*
 * Defines the HHU system settings exchange. The request param holds only a branch code. The
 * reply's "param" gives a GPS proximity, the billing sequence codes, a config per meter type and
 * the feedback list.
 */
using Newtonsoft.Json;
using Zentalia.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class SystemSettingRequestParam
    {
        [JsonProperty("branchCode")]
        public string BranchCode { get; set; }
    }

    public class HHUSystemSetting : HHUBaseResponseBaseModel
    {
        /// <summary>
        /// Starts as an empty SystemSettingParam, so a reply that is never filled still sends a
        /// "param" object with proximity 0 and empty lists.
        /// </summary>
        [JsonProperty("param")]
        public SystemSettingParam SettingParam { get; set; } = new SystemSettingParam();

        /// <summary>
        /// For Debugging Only, shouldn't be re-directed out
        /// </summary>
        public string MeterConfigJsonString { get; set; }
    }

    public class SystemSettingParam
    {
        [JsonProperty("gpsProximity")]
        public int GPSProximity { get; set; }

        [JsonProperty("BSNList")]
        public List<string> BillingSequenceCodes { get; set; } = new List<string>();

        [JsonProperty("meterConfig")]
        public List<MeterTypeConfig> MeterTypeConfig { get; set; } = new List<MeterTypeConfig>();

        [JsonProperty("feedback")]
        public List<HHUReadingFeedback> ReadingFeedbacks { get; set; } = new List<HHUReadingFeedback>();
    }
}
