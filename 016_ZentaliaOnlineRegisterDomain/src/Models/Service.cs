/*
 * Online service entity whose RefId is compared with ServiceRef values to choose display text.
 * SettingData holds a JSON list of ServiceSettingModel. Assigning to ServiceSettings discards the
 * assigned value and parses SettingData into the backing field instead, so SettingData must be
 * filled before that assignment or the getter keeps returning the old list or null.
 */
using Newtonsoft.Json;
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.OutfaceModels;
using System.Collections.Generic;
using System.Linq;
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class Service : ActiveBaseModel
    {
        public string Name { get; set; }
        public ServiceType ServiceType { get; set; }
        public int RefId { get; set; }
        public bool Enabled { get; set; }

        public string DisplayText
        {
            get
            {
                // A RefId matching NewConnection or ModifyConnection shows that ref's translation.
                // Any other RefId falls back to the ServiceType translation.
                return RefId switch
                {
                    (int)ServiceRef.NewConnection => ServiceRef.NewConnection.Translate(),
                    (int)ServiceRef.ModifyConnection => ServiceRef.ModifyConnection.Translate(),
                    _ => ServiceType.Translate(),
                };
            }
        }

        public override string ToString()
        {
            // ModifyConnection shows the ref name alone, and RefId 100 shows the
            // RequestDigitalBillData service type. All other ids show the ref name followed by the
            // service type in parentheses.
            if (RefId == (int)ServiceRef.ModifyConnection)
                return ((ServiceRef)RefId).Translate();
            else if (RefId == 100)
                return Enums.ServiceType.RequestDigitalBillData.Translate();

            return ((ServiceRef)RefId).Translate() + $" ({ServiceType.Translate()})";
        }

        public string SettingData { get; set; }

        /// <summary>
        /// Getting and setting for unserialized SettingData (SettingData to ServiceSettings)
        /// </summary>
        [JsonIgnore]
        public List<ServiceSettingModel> ServiceSettings
        {
            get => _setting;
            set
            {
                // When SettingData is null or empty, the backing list is left as it was, which may
                // be null.
                if (!string.IsNullOrEmpty(SettingData))
                {
                    _setting = JsonHelper.DeserializeObject<List<ServiceSettingModel>>(SettingData);
                }
            }
        }

        List<ServiceSettingModel> _setting;

        /// <summary>
        /// GetSettingByKey returns null when there are no settings, and SingleOrDefault throws if
        /// two settings share a ServiceConfig. GetSettingObject reads MetaData from the result
        /// directly, so it needs a matching setting to exist.
        /// </summary>
        ServiceSettingModel GetSettingByKey(ServiceConfig config) => ServiceSettings?.Any() != true ? null : ServiceSettings.SingleOrDefault(x => x.ServiceConfig == config);
        public object GetSettingObject(ServiceConfig config) => JsonHelper.DeserializeObject<object>(GetSettingByKey(config).MetaData);
    }
}
