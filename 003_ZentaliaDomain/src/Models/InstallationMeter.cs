/*
 * Links a meter and one of its registers to an installation, with a tariff, usage dates, a final
 * reading and a multiplier. It also defines an editing model that adds the previous reading. The
 * two types copy into each other through CopyTo, and the short JsonProperty names decide how
 * InstallationMeter serializes through Newtonsoft.Json.
 */
using Zentalia.Domain.Enums;

using System;

using Newtonsoft.Json;

using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    public class InstallationMeter : ExtActiveBaseModel
    {
        public InstallationMeter() { }
        public InstallationMeter(InstallationMeterEditingModel installationMeterEditing)
        {
            installationMeterEditing.CopyTo(this);
        }
        /// <summary>
        /// The JSON keys are short aliases such as iid and mid. Renaming a key changes the
        /// serialized form, while renaming only the property does not.
        /// </summary>
        [JsonProperty("iid")]
        public int InstallationId { get; set; }
        [JsonProperty("mid")]
        public int MeterId { get; set; }
        [JsonProperty("mc")]
        public string MeterCode { get; set; } = "";
        [JsonProperty("m")]
        public Meter Meter { get; set; }
        [JsonProperty("mrid")]
        public int MeterRegisterId { get; set; }
        [JsonProperty("mtid")]
        public int MeterTypeId { get; set; }
        [JsonProperty("mr")]
        public MeterRegister MeterRegister { get; set; }
        [JsonProperty("tid")]
        public int TariffId { get; set; }
        [JsonProperty("t")]
        public Tariff Tariff { get; set; }

        [JsonProperty("mcc")]
        public MeterClass MeterClass { get; set; }

        [JsonProperty("lrd")]
        public DateTime LastReadDate { get; set; } = Consts.MIN_DATE;
        [JsonProperty("insmst")]
        public InstallationMeterStatus InstallationMeterStatus { get; set; } = InstallationMeterStatus.Active;
        [JsonProperty("std")]
        public DateTime StartUseDate { get; set; } = Consts.MIN_DATE;
        [JsonProperty("eud")]
        public DateTime EndUseDate { get; set; } = Consts.MIN_DATE;
        [JsonProperty("tourid")]
        public int TimeOfUseRegisterId { get; set; }
        [JsonProperty("n")]
        public string Note { get; set; } = "";
        
        [JsonProperty("fr")]
        public decimal FinalRead { get; set; }

        /// <summary>
        /// Defaults to 1 rather than 0. The meter status defaults to Active and MeterBillingFlag
        /// defaults to Normal.
        /// </summary>
        [JsonProperty("mult")]
        public decimal Multiplier { get; set; } = 1;

        [JsonProperty("mo")]
        public int MeterOrdering { get; set; }

        [JsonProperty("mf")]
        public MeterBillingFlag MeterBillingFlag { get; set; } = MeterBillingFlag.Normal;
    }


    /// <summary>
    /// Because it extends InstallationMeter, it carries the same JSON keys. Its two added
    /// properties have no JsonProperty, so they serialize under their own names.
    /// </summary>
    public class InstallationMeterEditingModel : InstallationMeter
    {
        public InstallationMeterEditingModel() { }
        public InstallationMeterEditingModel(InstallationMeter installationMeter)
        {
            installationMeter.CopyTo(this);
        }
        public decimal PreviousReading { get; set; }
        public DateTime MeterRowDate { get; set; }
    }
}
