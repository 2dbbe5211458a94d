/*
 * Holds a batch of meter readings for one billing cycle, each item naming a meter serial, a
 * register code, the read value, its date, device and tamper text.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class AutomatedReadingModel
    {
        public int BillingCycleId { get; set; }
        public List<AutomatedReadingItemModel> Items { get; set; }
    }

    public class AutomatedReadingItemModel
    {
        /// <summary>
        /// The short JSON keys meter, reg and read bind these three fields, while ReadDate, Device
        /// and Tamper keep their property names in JSON.
        /// </summary>
        [JsonProperty("meter")]
        public string MeterSerial { get; set; }

        [JsonProperty("reg")]
        public string RegisterCode { get; set; }

        [JsonProperty("read")]
        public decimal Read { get; set; }
        public DateTime ReadDate { get; set; }
        public string Device { get; set; }
        public string Tamper { get; set; }
    }
}
