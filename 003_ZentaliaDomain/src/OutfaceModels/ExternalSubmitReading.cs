/*
 * Defines the JSON payload for readings submitted from outside, mapped through short keys. One
 * ExternalSubmitReading header with submitter, note, source and device carries a list of per-meter
 * readings. Keys marked NullValueHandling.Ignore are left out when their value is null on
 * serialization and are not assigned when null on deserialization.
 */
using Newtonsoft.Json;
using Zentalia.Domain.Enums;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class ExternalSubmitReading
    {
        /// <summary>
        /// Defaults to Queue when the payload has no submitBy key.
        /// </summary>
        [JsonProperty("submitBy")]
        public string SubmitBy { get; set; } = "Queue";

        [JsonProperty("note")]
        public string Note { get; set; }

        [JsonProperty("src")]
        public string ReadSource { get; set; }

        [JsonProperty("devi")]
        public string Device { get; set; }

        [JsonProperty("meters")]
        public List<ExternalSubmitReadingMeterReigster> Readings { get; set; }
    }

    public class ExternalSubmitReadingMeterReigster
    {
        [JsonProperty("mSerial")]
        public string MeterSerial { get; set; }

        [JsonProperty("rDate")]
        public DateTime ReadDate { get; set; }

        [JsonProperty("mapParams", NullValueHandling = NullValueHandling.Ignore)]
        public string MappedParam { get; set; }

        [JsonProperty("rCode", NullValueHandling = NullValueHandling.Ignore)]
        public string RegisterCode { get; set; }

        /// <summary>
        /// Value-type keys such as rValue, refId and alm become 0 when absent from the payload.
        /// </summary>
        [JsonProperty("rValue")]
        public decimal NewRead { get; set; }

        [JsonProperty("fBack", NullValueHandling = NullValueHandling.Ignore)]
        public string Feedback { get; set; }

        [JsonProperty("note", NullValueHandling = NullValueHandling.Ignore)]
        public string Note { get; set; }

        [JsonProperty("exRef", NullValueHandling = NullValueHandling.Ignore)]
        public string ExternalReference { get; set; }

        /// <summary>
        /// Id of reading detail
        /// </summary>
        [JsonProperty("refId")]
        public long RefId { get; set; }
        
        [JsonProperty("alm")]
        public long MeterAlarm { get; set; }

        [JsonProperty("gpslonlat", NullValueHandling = NullValueHandling.Ignore)]
        public string GPSLonLat { get; set; }

        /// <summary>
        /// Excluded from JSON in both directions, so it can only be set in code.
        /// </summary>
        [JsonIgnore]
        public AutomatedReadingDetailStatus? Status { get; set; }
    }
}
