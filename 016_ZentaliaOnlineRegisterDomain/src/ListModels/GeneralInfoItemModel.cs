/*
 * JSON shape for one general-info entry: category, titles, thumbnail, date, author, PDF, tags and
 * two detail links. JsonProperty fixes each wire key.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class GeneralInfoItemModel
    {
        [JsonProperty("category")]
        public string Category { get; set; }
        [JsonProperty("sub")]
        public string SubTitle { get; set; }
        [JsonProperty("title")]
        public string Title { get; set; }
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("img_thumbnail")]
        public string ImageThumbnail { get; set; }
        /// <summary>
        /// Date is a non-nullable DateTime. A missing date deserializes to DateTime.MinValue, while
        /// a JSON null makes Newtonsoft throw.
        /// </summary>
        [JsonProperty("date")]
        public DateTime Date { get; set; }
        [JsonProperty("create_by")]
        public string CreateBy { get; set; }
        [JsonProperty("pdf")]
        public string Pdf { get;set; }
        /// <summary>
        /// The key must stay spelled "hightlight_title" to match the incoming JSON.
        /// </summary>
        [JsonProperty("hightlight_title")]
        public string HightlightTitle { get;set; }
        [JsonProperty("tag_list")]
        public List<string> TagList { get;set; }
        [JsonProperty("url_detail")]
        public string UrlDetail { get;set; }
        [JsonProperty("url_detail_solrazo")]
        public string UrlDetailSolrazo { get;set; }
    }
}
