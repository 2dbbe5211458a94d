/*
 * Models a company with its branches and a JSON SettingData string, from which GetServiceAvailable
 * reads per-service flags. The file also defines the Branch record and CompanySetting, the shape
 * that the string is deserialized into. Company and Branch both print as Code followed by Name.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.Models
{
    public class Company : ActiveBaseModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string AliasName { get; set; }
        public bool Enable { get; set; }
        public string LocationCode { get; set; }
        public string SettingData { get; set; }
        public List<Branch> BranchConfigs { get; set; }

        public override string ToString()
        {
            return Code + " " + Name;
        }

        /// <summary>
        /// Returns false when SettingData is null or empty, when deserialization yields null or no
        /// ServiceConfigs, or when the service has no entry. With ServiceConfigs {3: true}, a
        /// serviceRef whose int value is 3 returns true, and one whose value is 4 returns false.
        /// </summary>
        public bool GetServiceAvailable(ServiceRef serviceRef)
        {
            if (string.IsNullOrEmpty(SettingData))
            {
                return false;
            }

            var settingData = JsonHelper.DeserializeObject<CompanySetting>(SettingData)?.ServiceConfigs
                ?? new Dictionary<int, bool>();

            var key = (int)serviceRef;
            // For a missing key, TryGetValue leaves available at false, and that is the value
            // returned.
            settingData.TryGetValue(key, out var available);
            return available;
        }
    }

    public class Branch : ActiveBaseModel
    {
        public int CompanyId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string AliasName { get; set; }
        public bool Enable { get; set; }
        public override string ToString()
        {
            return Code + " " + Name;
        }
    }

    public class CompanySetting
    {
        public CompanySetting() { }
        public CompanySetting(Dictionary<int, bool> serviceCongifs)
        {
            ServiceConfigs = serviceCongifs;
        }
        public Dictionary<int, bool> ServiceConfigs { get; set; }
    }
}
