/*
 * Phone directory shape: a named group of entries, each with sub-location, working-hour and
 * twenty-four-hour details read from snake_case keys.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class PhoneNumberModel
    {
        /// <summary>
        /// Name and Items have no JsonProperty, so they bind by their C# names.
        /// </summary>
        public string Name { get; set; }
        public List<PhoneNumberItemModel> Items { get; set; }
    }

    public class PhoneNumberItemModel
    {
        [JsonProperty("sub_location")]
        public string SubLocation { get; set; }
        [JsonProperty("working_hour")]
        public string WorkingHour { get; set; }
        [JsonProperty("twenty_four_hour")]
        public string TwentyFourHour { get; set; }
        [JsonProperty("detail_working_hour")]
        public string DetailWorkingHour { get; set; }
        [JsonProperty("detail_twenty_four_hour")]
        public string DetailTwentyFourHour { get; set; }
    }
}
