/*
 * Holds notification switches for invoices, receipts and credit control, plus credit control
 * scheduler values and a default credit rule id.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.OutfaceModels
{
    public class NotificationSetting
    {
        public bool Invoice { get; set; }
        public bool Receipt { get; set; }
        public bool CreditControl { get; set; }

        /// <summary>
        /// Three properties bind to JSON names that differ from their C# names; changing those keys
        /// stops JSON written with the old names from binding.
        /// </summary>
        [JsonProperty("EnableScheduler")]
        public bool EnableCreditControlScheduler { get; set; }

        [JsonProperty("SchedulerName")]
        public string CreditControlScheduleName { get; set; }

        public int DefaultCreditRuleId { get; set; }

        [JsonProperty("DayBeforeExpire")]
        public int DayOfExpireCreditControl { get; set; }
    }
}
