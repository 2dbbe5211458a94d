/*
 * Describes one dropdown entry with an untyped Id and an optional nested ValueObject, serialized
 * under the short JSON keys id, d, c, n and vo.
 */
using Newtonsoft.Json;

namespace Zentalia.OnlineRegister.Domain.Models
{
    public class CCDropDownItemModel
    {

        [JsonProperty("id")]
        public object Id { get; set; }

        [JsonProperty("d")]
        public string DisplayText { get; set; }

        [JsonProperty("c")]
        public string Code { get; set; }

        [JsonProperty("n")]
        public string Name { get; set; }

        [JsonProperty("vo")]
        public ValueObject ValueObject { get; set; }
    }
}
