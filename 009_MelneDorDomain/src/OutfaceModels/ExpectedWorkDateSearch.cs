/*
 * Defines two JSON models for a working-date lookup: the search gives a company, a start date and
 * a number of days, and the result echoes them along with the expected date.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using Newtonsoft.Json;
    using System;

    public class ExpectedWorkDateSearch
    {
        [JsonProperty("cId")]
        public int CompanyId { get; set; }

        [JsonProperty("fdate")]
        public DateTime FromDate { get; set; }

        [JsonProperty("exdays")]
        public int ExpectedDays { get; set; }
    }

    public class ExpectedWorkDateResult
    {
        [JsonProperty("cId")]
        public int CompanyId { get; set; }

        /// <summary>
        /// This key is "fDate", while the search uses "fdate"; Newtonsoft.Json matches keys
        /// case-insensitively when reading but writes them exactly as given.
        /// </summary>
        [JsonProperty("fDate")]
        public DateTime FromDate { get; set; }

        [JsonProperty("exdays")]
        public int ExpectedDays { get; set; }

        [JsonProperty("exdate")]
        public DateTime ExpectedDate { get; set; }
    }

}
