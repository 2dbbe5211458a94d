/*
 * Settings payload for the mobile app: a maintenance flag, the app version, the user's stations
 * with their own service lists, all mobile services and request number samples; the lists start
 * empty.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using Enums;
    using ListModels;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class UserAndAppSettingOutface
    {
        [JsonProperty("maintenance")]
        public bool UnderMaintenance { get; set; }

        [JsonProperty("version")]
        public string AppVersion { get; set; }

        [JsonProperty("uSt")]
        public List<MobileUserStation> UserStations { get; set; } = new List<MobileUserStation>();

        [JsonProperty("mbService")]
        public List<MobileServiceModel> MobileServices { get; set; } = new List<MobileServiceModel>();

        [JsonProperty("rNoSamples")]
        public List<string> RequestNoSamples { get; set; } = new List<string>();
    }


    /// <summary>
    /// Extends the station model with a status and a per-station services list, kept separate from
    /// the top-level mbService list.
    /// </summary>
    public class MobileUserStation : MobileStationModel
    {
        [JsonProperty("stt")]
        public UserStationStatus Status { get; set; }

        [JsonProperty("services")]
        public List<MobileServiceModel> Services { get; set; } = new List<MobileServiceModel>();
    }
}
