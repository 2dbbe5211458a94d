/*
 * Adapts one Newtonsoft JsonSerializer to RestSharp's ISerializer and IDeserializer, so request
 * bodies are written and response bodies are read with the same settings. Default supplies a
 * preset configuration for that serializer, and every call goes through the serializer passed to
 * the constructor.
 */
using Newtonsoft.Json;
using RestSharp.Deserializers;
using RestSharp.Serializers;
using System.Globalization;
using System.IO;

namespace Zentalia.Base.Helpers
{
    /// <summary>
    /// Default JSON serializer for request bodies
    /// Doesn't currently use the SerializeAs attribute, defers to Newtonsoft's attributes
    /// </summary>
    public class NewtonsoftJsonSerializer : ISerializer, IDeserializer
    {
        private JsonSerializer serializer;

        public NewtonsoftJsonSerializer(JsonSerializer serializer)
        {
            this.serializer = serializer;
        }

        public string ContentType
        {
            // ContentType always reports application/json, and the empty setter discards any value
            // RestSharp assigns.
            get { return "application/json"; }
            set { }
        }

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

        public T Deserialize<T>(RestSharp.IRestResponse response)
        {
            // Reads response.Content directly, so a null content makes StringReader throw
            // ArgumentNullException.
            using (var stringReader = new StringReader(response.Content))
            {
                using (var jsonTextReader = new JsonTextReader(stringReader))
                {
                    return serializer.Deserialize<T>(jsonTextReader);
                }
            }
        }

        /// <summary>
        /// Each read builds a new serializer. It leaves out null properties, writes dates in the
        /// Microsoft \/Date(...)\/ form, treats them with an unspecified DateTime kind and formats
        /// with the en-US culture whatever the machine's culture is.
        /// </summary>
        public static NewtonsoftJsonSerializer Default
        {
            get
            {
                return new NewtonsoftJsonSerializer(new JsonSerializer
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    DateTimeZoneHandling = DateTimeZoneHandling.Unspecified,
                    DateFormatHandling = DateFormatHandling.MicrosoftDateFormat,
                    Culture = new CultureInfo("en-US"),
                });
            }
        }
    }
}
