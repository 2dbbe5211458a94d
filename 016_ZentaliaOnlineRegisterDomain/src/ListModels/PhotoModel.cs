/*
 * JSON shape for a photo, holding a file name, an image string and an advert URL, each under a
 * snake_case key.
 */
using Newtonsoft.Json;

namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class PhotoModel
    {
        [JsonProperty("img_file_name")]
        public string ImgFileName { get; set; }
        [JsonProperty("img_string")]
        public string ImgString { get; set; }
        [JsonProperty("img_adver_url")]
        public string ImgAdverUrl { get; set; }
    }
}
