using Newtonsoft.Json;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.OutfaceModels;
using System.Collections.Generic;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// The stations
    /// </summary>
    public class Station : CopyAbleSetupBaseActiveModel
    {
        /// <summary>
        /// Cached result of parsing SettingData, filled on first read of StationSetting.
        /// </summary>
        private StationSetting _setting;

        /// <summary>
        /// Gets or sets the parent identifier
        /// </summary>
        public int ParentId { get; set; }

        /// <summary>
        /// Gets or sets the station code
        /// </summary>
        public string Code { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the station name
        /// </summary>
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the note
        /// </summary>
        public string Note { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets a value indicating whether the station is visible
        /// </summary>
        public bool Visible { get; set; } = true;

        /// <summary>
        /// Gets or sets the parent
        /// </summary>
        [AuditData("ParentStation", 0)]
        public Station Parent { get; set; }

        /// <summary>
        /// Gets or sets the company identifier
        /// </summary>  
        public int CompanyId { get; set; }

        /// <summary>
        /// Gets or sets the user stations
        /// </summary>
        public List<UserStation> UserStations { get; set; } = new List<UserStation>();

        /// <summary>
        /// Gets or sets the user profile list
        /// </summary>
        public List<UserProfile> UserProfiles { get; set; }

        /// <summary>
        /// Gets or sets the company
        /// </summary>
        public Company Company { get; set; }

        /// <summary>
        /// Gets or sets the report sources
        /// </summary>
        public List<ReportSource> ReportSources { get; set; }

        /// <summary>
        /// Gets or sets the stations
        /// </summary>
        public List<Station> Stations { get; set; }

        /// <summary>
        /// Gets or sets the setting json data
        /// </summary>
        public string SettingData { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the station setting
        /// </summary>
        [JsonIgnore]
        public StationSetting StationSetting
        {
            get
            {
                if (_setting == null)
                {
                    // Parsed once on first read. Later changes to SettingData are not seen until
                    // StationSetting is assigned again, and if FromJson returns null the next read
                    // parses again.
                    _setting = StationSetting.FromJson(SettingData);
                }

                return _setting;
            }

            // Replaces only the cached object; SettingData is not rewritten from it.
            set { _setting = value; }
        }

        /// <summary>
        /// Gets or sets the mobile mapped app station
        /// </summary>
        public MobileAppStation MobileAppStation { get; set; } = MobileAppStation.None;
    }
}
