/*
 * Carries meter readings entered by hand for one billing: a header naming who input and who read,
 * and items per installation meter with previous and current values, renew flag, multiplier and
 * total.
 */
using Newtonsoft.Json;
using Zentalia.Domain.Enums;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class ManualReadingModel
    {
        public int BillingId { get; set; }

        public string InputBy { get; set; }
        public int ReadbyStaffId { get; set; }

        public List<ManualReadingItemModel> Items { get; set; }
    }

    public class ManualReadingItemModel
    {
        public long Id { get; set; }
        /// <summary>
        /// The short JSON keys imid, prv, cur, new, mult and total bind these fields, while Id,
        /// ReadBy, InputBy and the dates keep their own names.
        /// </summary>
        [JsonProperty("imid")]
        public int InstallationMeterId { get; set; }

        [JsonProperty("prv")]
        public decimal Previous { get; set; }

        [JsonProperty("cur")]
        public decimal Current { get; set; }

        [JsonProperty("new")]
        public bool IsRenew { get; set; }

        [JsonProperty("mult")]
        public decimal Multiplier { get; set; }

        [JsonProperty("total")]
        public decimal Total { get; set; }
        public string ReadBy { get; set; }
        public DateTime ReadDate { get; set; }
        public string InputBy { get; set; }
        public DateTime InputDate { get; set; }
        public DateTime ReadingRowDate { get; set; }
        /// <summary>
        /// Each item defaults to ReadingSaveFlag.Input unless another flag is set.
        /// </summary>
        public ReadingSaveFlag Flag { get; set; } = ReadingSaveFlag.Input;

    }
}
