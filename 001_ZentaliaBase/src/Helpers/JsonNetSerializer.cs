using System.IO;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Serialization;

namespace Zentalia.Base.Helpers
{
    /// <summary>
    /// Newtonsoft.Json for RestSharp clients (UseSerializer) and for callers that read JSON text or
    /// a stream themselves. Default Newtonsoft settings: dates go out as ISO 8601 strings.
    /// </summary>
    public class JsonNetSerializer : IRestSerializer
    {
        public string[] SupportedContentTypes { get; } =
            { "application/json", "text/json", "text/x-json", "text/javascript", "*+json" };

        public string ContentType { get; set; } = "application/json";

        public DataFormat DataFormat => DataFormat.Json;

        public string Serialize(object obj) => JsonConvert.SerializeObject(obj);

        public string Serialize(Parameter parameter) => Serialize(parameter.Value);

        public T Deserialize<T>(IRestResponse response) => DeserializeObject<T>(response.Content);

        /// <summary>
        /// Empty or null text gives default(T).
        /// </summary>
        public T DeserializeObject<T>(string json) => JsonConvert.DeserializeObject<T>(json ?? string.Empty);

        public T DeserializeObject<T>(Stream stream)
        {
            using (var reader = new StreamReader(stream))
            using (var jsonReader = new JsonTextReader(reader))
            {
                return JsonSerializer.CreateDefault().Deserialize<T>(jsonReader);
            }
        }
    }
}
