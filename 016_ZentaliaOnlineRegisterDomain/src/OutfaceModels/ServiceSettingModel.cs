/*
 * Reads per-service settings stored as a JSON list in Service.SettingData, where each entry pairs
 * a ServiceConfig key with a MetaData string. GetServiceSettingData picks the entry for one key.
 * ServiceRequestTypeConfig builds on it to read the list of request types, and its Init methods
 * produce JSON in that same list shape.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.Models;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class ServiceSettingModel
    {
        public ServiceConfig ServiceConfig { get; set; }
        public string MetaData { get; set; }
        /// <summary>
        /// Returns null when the service is null, when its SettingData is empty, when no entry
        /// matches config, or when the matching entry has empty MetaData; otherwise it returns the
        /// MetaData text. SingleOrDefault throws InvalidOperationException if two entries share the
        /// same config.
        /// </summary>
        public static string GetServiceSettingData(Service service, ServiceConfig config)
        {
            if (service == null || string.IsNullOrEmpty(service.SettingData)) { return null; }
            List<ServiceSettingModel> settings = JsonHelper.DeserializeObject<List<ServiceSettingModel>>(service.SettingData);
            ServiceSettingModel setting = settings.SingleOrDefault(x => x.ServiceConfig == config);
            if (setting == null || string.IsNullOrEmpty(setting.MetaData)) { return null; }
            return setting.MetaData;
        }
    }
    public class ServiceRequestTypeConfig
    {
        public ServiceRequestTypeConfig() { }
        public ServiceRequestTypeConfig(int id, string displayText, bool isIndividual)
        {
            Id = id;
            DisplayText = displayText;
            IsIndividual = isIndividual;
        }
        public int Id { get; set; }
        public string DisplayText { get; set; }
        public bool IsIndividual { get; set; } = false;
        /// <summary>
        /// Reads the MetaData of the RequestTypeSetting entry and deserializes it as a list of
        /// request types.
        /// </summary>
        public static List<ServiceRequestTypeConfig> GetServiceRequestTypeSetting(Service service) => JsonHelper.DeserializeObject<List<ServiceRequestTypeConfig>>(ServiceSettingModel.GetServiceSettingData(service, ServiceConfig.RequestTypeSetting));
        /// <summary>
        /// Serializes three entries with ids 1, 6 and 2, in that order. Ids 1 and 6 set
        /// IsIndividual, and id 2 keeps the default of false.
        /// </summary>
        public static string InitServiceCustomerTypes() => JsonHelper.SerializeObject(new List<ServiceRequestTypeConfig>
        {
                    new ServiceRequestTypeConfig
                    {
                        Id = 1, DisplayText = "លំនៅដ្ឋាន-អគាររដ្ឋបាល", IsIndividual = true },
                    new ServiceRequestTypeConfig
                    {
                        Id = 6, DisplayText = "ផ្ទះជួលឱ្យបរទេស-ស្ថានទូត-សណ្ឋាគារ", IsIndividual = true,
                    },
                    new ServiceRequestTypeConfig
                    {
                        Id = 2, DisplayText = "អាជីវកម្ម-សិប្បកម្ម"
                    }
                });
        /// <summary>
        /// Serializes five entries with ids 1 to 5. None of them sets IsIndividual, so all stay
        /// false.
        /// </summary>
        public static string InitMediumVoltageInstallationRequestTypes() => JsonHelper.SerializeObject(new List<ServiceRequestTypeConfig>
        {
                    new ServiceRequestTypeConfig
                    {
                        Id = 1, DisplayText = "លំនៅដ្ឋាន",
                    },
                     new ServiceRequestTypeConfig
                    {
                        Id = 2, DisplayText = "បុព្វហេតុរដ្ឋបាល"
                    },
                      new ServiceRequestTypeConfig
                    {
                        Id = 3, DisplayText = "ពាណិជ្ជកម្ម"
                    },
                    new ServiceRequestTypeConfig
                    {
                        Id = 4, DisplayText = "ឧស្សាហកម្ម",
                    },
                     new ServiceRequestTypeConfig
                    {
                        Id = 5, DisplayText = "កសិកម្ម"
                    },
                });
    }
}
