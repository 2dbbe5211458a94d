using Newtonsoft.Json;
using System;

namespace Zentalia.Domain.OutfaceModels
{
    /// <summary>
    /// Meter reading import row; JSON keys are the short codes on each property, not the property
    /// names.
    /// </summary>
    public class BulkImportEDMIModel
    {
        /// <summary>
        /// Meter Serial
        /// </summary>
        [JsonProperty("ms")]
        public string MeterSerial { get; set; }
        /// <summary>
        /// Meter Register
        /// </summary>
        [JsonProperty("mr")]
        public string MeterRegister { get; set; }
        /// <summary>
        /// Reading Date
        /// </summary>
        [JsonProperty("rd")]
        public DateTime ReadDate { get; set; }
        /// <summary>
        /// New Reading
        /// </summary>
        [JsonProperty("nr")]
        public decimal NewReading { get; set; }
    }
}
