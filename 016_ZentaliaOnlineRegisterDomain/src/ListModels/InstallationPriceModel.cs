/*
 * Installation price table: a named group of rows, each holding amp, install, bond, total and
 * time-spending values as strings read from snake_case keys.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class InstallationPriceModel
    {
        /// <summary>
        /// Name and Items have no JsonProperty, so they bind by their C# names, and Newtonsoft
        /// matches those without regard to case when reading.
        /// </summary>
        public string Name { get; set; }
        public List<InstallationPriceItemModel> Items { get; set; }
    }

    public class InstallationPriceItemModel
    {
        [JsonProperty("amp")]
        public string Amp { get; set; }
        [JsonProperty("install")]
        public string Install { get; set; }
        [JsonProperty("bond")]
        public string Bond { get; set; }
        [JsonProperty("total")]
        public string Total { get; set; }
        [JsonProperty("time_spending")]
        public string TimeSpending { get; set; }
    }
}
