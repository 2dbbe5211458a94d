/*
 * A biller record whose SettingData string holds JSON for BillerSetting. The Setting property
 * parses it on every read and gives a new default BillerSetting when the string is empty.
 * BillerModelMap ties a biller to a mapping handler and a mapped string.
 */
using Newtonsoft.Json;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.OutfaceModels
{
    public class SolrazoBiller
    {
        public int Id { get; set; }
        public string Code { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public string Logo { get; set; } = string.Empty;
        public string Signatures { get; set; } = string.Empty;
        public string SettingData { get; set; } = string.Empty;
        public BillerModelMap ModelMap { get; set; }
        /// <summary>
        /// Read-only and ignored in JSON, so only SettingData travels; changes to the returned
        /// object are not saved back.
        /// </summary>
        [JsonIgnore]
        public BillerSetting Setting
        {
            get
            {
                return string.IsNullOrEmpty(SettingData) ? new BillerSetting() : JsonConvert.DeserializeObject<BillerSetting>(SettingData);
            }
        }
    }
    public class BillerModelMap: ActiveBaseModel
    {
        public int BillerId { get; set; }
        public string MappingHandler { get; set; } = string.Empty;
        public string MappedString { get; set; } = string.Empty;
        /// <summary>
        /// Returns an empty string rather than the type name.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }
    }
    public class BillerSetting
    {
        public string BaseURL { get; set; } = "";
        public string AvailableCustomerType { get; set; } = string.Empty;
        public int LimitDigitalBill { get; set; }
        /// <summary>
        /// Defaults apply when the JSON omits a key: one email and 30 days, while the other
        /// settings fall to zero, false or empty.
        /// </summary>
        public int NumberOfEmailLimitted { get; set; } = 1;
        public bool IsAllowUserEnableOrDisableDigitalBill { get; set; }
        public int NumberOfDaysEnableOrDisableAtaTime { get; set; } = 30;
        public bool IsAllowUserEnableOrDisablePrintBill { get; set; } = false;
    }
}
