/*
 * Describes the reading-task reply sent to an HHU and the meter settings used for reading.
 * ReadingTaskResponse wraps a list of billing sequences under "param". Each sequence holds
 * installation profiles with location, consumer and min/max thresholds, and each installation
 * lists measurement profiles with previous reading, average consumption, tariff and input format.
 * MeterTypeConfig, RegisterIdMap and HHUReadingFeedback hold the per-meter-type credentials,
 * register mapping and feedback list that the system settings reply carries.
 */
using Newtonsoft.Json;
using Zentalia.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class ReadingTaskResponse : HHUBaseResponseBaseModel
    {
        [JsonProperty("param")]
        public List<ReadingTaskResponseBillingSequence> ReadingTaskResponseBillingSequences { get; set; } = new List<ReadingTaskResponseBillingSequence>();
    }

    public class ReadingTaskResponseBillingSequence
    {
        [JsonProperty("BSN")]
        public string BillingSequence { get; set; }

        /// <summary>
        /// Under default Json.NET settings an enum is written as its number, not its name, unless a
        /// StringEnumConverter applies.
        /// </summary>
        [JsonProperty("status")]
        public HHUBillingSequenceStatus Status { get; set; }

        [JsonProperty("instPF")]
        public List<ReadingTaskResponseInstallationProfile> InstallationProfiles { get; set; } = new List<ReadingTaskResponseInstallationProfile>();
    }

    public class ReadingTaskResponseInstallationProfile
    {
        [JsonProperty("readPosn")]
        public int ReadingPosition { get; set; }

        [JsonProperty("loc")]
        public string Location { get; set; }

        [JsonProperty("instType")]
        public string InstallationType { get; set; }

        [JsonProperty("instInfo")]
        public string InstallationInformation { get; set; }

        [JsonProperty("instNo")]
        public string InstallationNo { get; set; }

        [JsonProperty("consn")]
        public string ConsumerName { get; set; }

        /// <summary>
        /// Lower and upper bounds are sent with each installation. This model does not check that
        /// tMin is at most tMax.
        /// </summary>
        [JsonProperty("tMin")]
        public decimal MinimumThreshold { get; set; }

        [JsonProperty("tMax")]
        public decimal MaximumThreshold { get; set; }

        [JsonProperty("measPF")]
        public List<ReadingTaskResponseMeasurementProfile> MeasurementProfiles { get; set; } = new List<ReadingTaskResponseMeasurementProfile>();

        /// <summary>
        /// For Face-to-Face
        /// </summary>
        [JsonProperty("gpsLonLat")]
        public string GPSLatLong { get; set; }

        /// <summary>
        /// JsonIgnore keeps this id out of the JSON sent to the device, and ignores any "AddressId"
        /// in incoming JSON. MeterId below is handled the same way.
        /// </summary>
        [JsonIgnore]
        public long AddressId { get; set; }
    }
    public class ReadingTaskResponseMeasurementProfile
    {
        [JsonProperty("refId")]
        public string ReferenceId { get; set; }

        [JsonProperty("comm")]
        public string CommunicationOption { get; set; }

        [JsonProperty("mType")]
        public string MeterType { get; set; }

        [JsonProperty("mCode")]
        public string MeterCode { get; set; }

        /// <summary>
        /// The same int type and "regId" key as RegisterIdMap.RegisterId, which pairs an id with a
        /// register name in the meter type config.
        /// </summary>
        [JsonProperty("regId")]
        public int RegisterId { get; set; }

        [JsonProperty("prevRdg")]
        public decimal PreviousReading { get; set; }

        [JsonProperty("avgC")]
        public decimal AverageConsumption { get; set; }

        [JsonProperty("hist")]
        public string ConsumptionHistory { get; set; }

        [JsonProperty("tariff")]
        public string TariffCode { get; set; }

        [JsonProperty("mf")]
        public int Multiplier { get; set; }

        [JsonProperty("inpDig")]
        public int InputDigit { get; set; }

        [JsonProperty("inpDec")]
        public int InputDecimal { get; set; }

        [JsonProperty("mUnit")]
        public string MeasurementUnit { get; set; }

        /// <summary>
        /// Held as a string so its exact text is set by the sender, using
        /// HHUIntegrationConsts.LastAlarmDateFormat. That format has seven fixed fractional digits
        /// and no offset, which can differ from Json.NET's default DateTime output.
        /// </summary>
        [JsonProperty("lastAlarmDT")]
        /// <summary>
        /// Reference "HHUIntegrationConsts.LastAlarmDateFormat" for formatting
        /// </summary>
        public string LastAlarmDateTime { get; set; }

        [JsonIgnore]
        public int MeterId { get; set; }
    }

    /// <summary>
    /// Meter-type strings default to "" so they serialize as empty rather than null. The register
    /// map starts as an empty list.
    /// </summary>
    public class MeterTypeConfig
    {
        [JsonProperty("mType")]
        public string MeterType { get; set; } = "";

        [JsonProperty("username")]
        public string UserName { get; set; } = "";

        [JsonProperty("password")]
        public string Password { get; set; } = "";

        [JsonProperty("regIdMap")]
        public List<RegisterIdMap> RegisterIdMaps { get; set; } = new List<RegisterIdMap>();

        /// <summary>
        /// Uses the same long type as ActiveAlarm and LatchedAlarm on a submitted measurement
        /// profile.
        /// </summary>
        [JsonProperty("alarmReadBit")]
        public long AlarmReadBit { get; set; }
    }
    public class RegisterIdMap
    {
        [JsonProperty("regId")]
        public int RegisterId { get; set; }

        [JsonProperty("register")]
        public string Register { get; set; }
    }
    /// <summary>
    /// A code-and-name pair under the short keys "fc" and "fn", listed in
    /// SystemSettingParam.ReadingFeedbacks.
    /// </summary>
    public class HHUReadingFeedback
    {
        [JsonProperty("fc")]
        public string Code { get; set; }

        [JsonProperty("fn")]
        public string Name { get; set; }
    }
}
