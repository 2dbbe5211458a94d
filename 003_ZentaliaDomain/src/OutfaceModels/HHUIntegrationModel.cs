/*
 * Defines the JSON envelopes exchanged with an HHU and the body used to submit meter readings. A
 * request takes HHUBaseRequestModel's header (branch, device id and serial, message type,
 * function, error, version), and a reply takes HHUBaseResponseBaseModel's header. Each subclass
 * adds its body under the JSON key "param", either as an untyped object or as a typed model. A
 * submitted reading nests three levels: a billing sequence with its user, then installation
 * profiles by reading position, then measurement profiles with the readings.
 */
using Newtonsoft.Json;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    /// <summary>
    /// This class adds nothing to ActiveBaseModel, and its empty constructor matches the implicit
    /// default one.
    /// </summary>
    public class HHUIntegration : ActiveBaseModel
    {
        public HHUIntegration()
        {
        }
    }

    public class HHUIntegrationConsts
    {
        public HHUIntegrationConsts()
        {
            
        }

        /// <summary>
        /// In .NET custom format strings, an unquoted uppercase T is not a specifier, so it is
        /// copied as is. "fffffff" writes all seven fractional-second digits of a DateTime. The
        /// format has no K, so no zone or offset is written.
        /// </summary>
        public static readonly string LastAlarmDateFormat = "yyyy-MM-ddTHH:mm:ss.fffffff";
    }

    public class HHUBaseRequestModel
    {
        [JsonProperty("branchCode")]
        public string BranchCode { get; set; }

        [JsonProperty("hhuId")]
        public Guid HHUId { get; set; } = Guid.Empty;

        /// <summary>
        /// The default is DateTime.Now.Date: the local date at midnight, taken when each instance
        /// is constructed. The reply header's MessageTime keeps the full time of day instead.
        /// </summary>
        [JsonProperty("msgTime")]
        public DateTime MessageTime { get; set; } = DateTime.Now.Date;

        /// <summary>
        /// Message type, function, error and serial default to empty strings rather than null, so
        /// Json.NET writes "" for them unless they are set.
        /// </summary>
        [JsonProperty("messageType")] public string MessageType { get; set; } = string.Empty;

        [JsonProperty("function")]
        public string Function{ get; set; } = string.Empty;

        [JsonProperty("error")]
        public string Error{ get; set; } = string.Empty;

        /// <summary>
        /// Both the request and reply headers default Version to "1.0".
        /// </summary>
        [JsonProperty("version")]
        public string Version { get; set; } = "1.0";

        [JsonProperty("hhuSerial")]
        public string HHUSerial { get; set; } = string.Empty;
    }

    public class HHUBaseResponseBaseModel
    {
        [JsonProperty("messageType")]
        public string MessageType { get; set; } = string.Empty;

        [JsonProperty("function")]
        public string Function { get; set; } = string.Empty;

        [JsonProperty("error")]
        public string Error { get; set; } = string.Empty;

        /// <summary>
        /// Unlike the request header, this keeps the time of day: it is DateTime.Now at
        /// construction, with Kind Local.
        /// </summary>
        [JsonProperty("messageTime")]
        public DateTime MessageTime { get; set; } = DateTime.Now;

        [JsonProperty("version")]
        public string Version { get; set; } = "1.0";
    }

    /// <summary>
    /// A request envelope whose body can be any object. Json.NET serializes Param by its runtime
    /// type under "param".
    /// </summary>
    public class HHURequestModel : HHUBaseRequestModel
    {
        [JsonProperty("param")]
        public object Param { get; set; }
    }

    /// <summary>
    /// To allow any type of structured model to be returned by the response. Just as a wrapper
    /// </summary>
    public class HHUDynamicResponseModel : HHUBaseResponseBaseModel
    {
        /// <summary>
        /// When deserializing into object, Json.NET turns JSON objects and arrays into JObject or
        /// JArray, not typed models, so readers must convert Param themselves.
        /// </summary>
        [JsonProperty("param")]
        public object Param { get; set; }
    }
    /// <summary>
    /// Carries one billing sequence directly as "param". SubmitMeterReadingsParam instead holds a
    /// list of billing sequences under "meteringData".
    /// </summary>
    public class SubmitMeterReadingTasks : HHUBaseRequestModel
    {
        [JsonProperty("param")]
        public SubmitMeterReadingBillingSequence SubmitMeterReadingBillingSequence { get; set; } = new SubmitMeterReadingBillingSequence();
    }

    public class SubmitMeterReadingsParam
    {
        [JsonProperty("meteringData")]
        public List<SubmitMeterReadingBillingSequence> BillingSequences { get; set; } = new List<SubmitMeterReadingBillingSequence>();
    }
    public class SubmitMeterReadingBillingSequence
    {
        /// <summary>
        /// Billing Sequence Code
        /// </summary>
        [JsonProperty("BSN")]
        public string BillingSequence { get; set; } = string.Empty;
        /// <summary>
        /// HHU Username
        /// </summary>
        [JsonProperty("user")]
        public string User{ get; set; } = string.Empty;

        /// <summary>
        /// With Json.NET's default ObjectCreationHandling.Auto, deserialization reuses this
        /// pre-created empty list and adds items to it.
        /// </summary>
        [JsonProperty("instPF")]
        public List<SubmitMeterReadingInstallationProfile> InstallationProfiles { get; set; } = new List<SubmitMeterReadingInstallationProfile>();
    }

    public class SubmitMeterReadingInstallationProfile
    {
        /// <summary>
        /// Uses the same "readPosn" key and int type as
        /// ReadingTaskResponseInstallationProfile.ReadingPosition in the task reply.
        /// </summary>
        [JsonProperty("readPosn")]
        public int ReadingPosition { get; set; }

        /// <summary>
        /// The installation's position is one unparsed string. Each measurement profile carries its
        /// own GPSLonLat under the same key.
        /// </summary>
        [JsonProperty("gpsLonLat")]
        public string GPSLonLat { get; set; }

        [JsonProperty("measPF")]
        public List<SubmitMeterReadingMeasurementProfile> MeasurementProfiles { get; set; } = new List<SubmitMeterReadingMeasurementProfile>();
    }

    /// <summary>
    /// Keyed by the same "refId" that the task reply sends in
    /// ReadingTaskResponseMeasurementProfile.
    /// </summary>
    public class SubmitMeterReadingMeasurementProfile
    {
        /// <summary>
        /// Can use this back to query for Invoice Usage
        /// </summary>
        [JsonProperty("refId")]
        public string ReferenceId { get; set; } = string.Empty;

        /// <summary>
        /// Readings and consumption are decimal, so the digits in the JSON number are kept exactly
        /// rather than rounded as binary floating point. If the key is absent, the value stays 0.
        /// </summary>
        [JsonProperty("currRdg")]
        public decimal CurrentReading { get; set; }

        /// <summary>
        /// Consumption is sent as its own value beside CurrentReading. Nothing in this model
        /// derives it from PreviousReading or a multiplier.
        /// </summary>
        [JsonProperty("currC")]
        public decimal CurrentConsumption { get; set; }

        /// <summary>
        /// Transaction Time
        /// </summary>
        [JsonProperty("rTime")]
        public DateTime ReadTime { get; set; }

        /// <summary>
        /// For Void, Retake, Alarm, BLEx
        /// </summary>
        [JsonProperty("fdbk")]
        public string FeedBack { get; set; } = string.Empty;

        /// <summary>
        /// HHU info
        /// </summary>
        [JsonProperty("warning")]
        public int Warning { get; set; } = 0;

        /// <summary>
        /// HHU info
        /// </summary>
        [JsonProperty("activeAlarm")]
        public long ActiveAlarm { get; set; } = 0;

        /// <summary>
        /// MXC will send this value
        /// </summary>
        [JsonProperty("latchedAlarm")]
        public long LatchedAlarm { get; set; } = 0;

        /// <summary>
        /// Is Rolled Over
        /// </summary>
        [JsonProperty("isRollOver")]
        public bool IsRollOver { get; set; } = false;

        /// <summary>
        /// GPS Lonlat taken from the meter
        /// </summary>
        [JsonProperty("gpsLonLat")]
        public string GPSLonLat { get; set; }
    }
}
