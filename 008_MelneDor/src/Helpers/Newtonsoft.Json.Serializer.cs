/*
 * Adapts a supplied Newtonsoft JsonSerializer to RestSharp's serializer and deserializer
 * interfaces, so request bodies are written and response content is read through one configured
 * serializer. Default builds a new, preconfigured instance on each access.
 */
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Deserializers;
using RestSharp.Serializers;
using System.Globalization;
using System.IO;

namespace MelneDor.Helpers
{
    public class NewtonsoftJsonSerializer : ISerializer, IDeserializer
    {
        private Newtonsoft.Json.JsonSerializer serializer;
        public NewtonsoftJsonSerializer(Newtonsoft.Json.JsonSerializer serializer)
        {
            this.serializer = serializer;
        }

        /// <summary>
        /// Always reports JSON, and the setter ignores any assigned value.
        /// </summary>
        public string ContentType { get { return "application/json"; } set { } }
        public string DateFormat { get; set; }
        public string Namespace { get; set; }
        public string RootElement { get; set; }
        public string Serialize(object obj)
        {
            using (var stringWriter = new StringWriter())
            {
                using (var jsonTextWriter = new JsonTextWriter(stringWriter))
                {
                    serializer.Serialize(jsonTextWriter, obj);

                    return stringWriter.ToString();
                }
            }

        }

        /// <summary>
        /// Reads the raw response.Content string and deserializes it through the wrapped
        /// serializer's own settings.
        /// </summary>
        public T Deserialize<T>(IRestResponse response)
        {
            var content = response.Content;
            using (var stringReader = new StringReader(content))
            {
                using (var jsonTextReader = new JsonTextReader(stringReader))
                {
                    return serializer.Deserialize<T>(jsonTextReader);
                }
            }
        }

        /// <summary>
        /// Null properties are left out of the output, dates use the "\/Date(...)\/" form without a
        /// time-zone change, and the culture is en-US.
        /// </summary>
        public static NewtonsoftJsonSerializer Default
        {
            get
            {
                return new NewtonsoftJsonSerializer(new Newtonsoft.Json.JsonSerializer()
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    DateTimeZoneHandling = DateTimeZoneHandling.Unspecified,
                    DateFormatHandling = DateFormatHandling.MicrosoftDateFormat,
                    Culture = new CultureInfo("en-US")
                });
            }
        } 
    }
}
