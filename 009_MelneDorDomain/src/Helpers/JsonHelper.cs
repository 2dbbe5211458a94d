using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace MelneDor.Domain.Helpers
{
    /// <summary>
    /// DeserializeObject and SerializeObject are Zentalia.Domain's JsonHelper: a failure gives
    /// default or an empty string.
    /// </summary>
    public class JsonHelper
    {
        public static T DeserializeObject<T>(string json) => Zentalia.Domain.Helpers.JsonHelper.DeserializeObject<T>(json);

        public static string SerializeObject(object obj) => Zentalia.Domain.Helpers.JsonHelper.SerializeObject(obj);

        /// <summary>
        /// True when the text parses as a JSON object or array; null, empty or plain text is not.
        /// </summary>
        public static bool IsValidJson(string text)
        {
            text = text?.Trim();
            if (string.IsNullOrEmpty(text) || !((text.StartsWith("{") && text.EndsWith("}")) || (text.StartsWith("[") && text.EndsWith("]"))))
                return false;
            try
            {
                JToken.Parse(text);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Sets one key of the object, matching an existing key without regard to case; a key it
        /// lacks is added.
        /// </summary>
        public void SetValue(JObject jObject, string propertyName, object value)
        {
            var property = jObject.Properties().FirstOrDefault(x => string.Equals(x.Name, propertyName, StringComparison.OrdinalIgnoreCase));
            jObject[property?.Name ?? propertyName] = value == null ? JValue.CreateNull() : JToken.FromObject(value);
        }
    }
}
