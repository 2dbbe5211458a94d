/*
 * Tells whether text holds a JSON object or array: trims it, checks the first character, then lets
 * Newtonsoft's JToken parse it.
 */
using Newtonsoft.Json.Linq;

namespace Zentalia.OnlineRegister.Domain
{
    public static class JsonExtensions
    {
        /// <summary>
        /// True when the text is a JSON object or array.
        /// </summary>
        public static bool IsValidJson(this string text)
        {
            text = text?.Trim();
            // The brace or bracket test makes valid scalars such as 42 or "abc" return false, and
            // null, empty or blank text returns false.
            if (string.IsNullOrEmpty(text) || !(text.StartsWith("{") || text.StartsWith("["))) return false;
            try
            {
                JToken.Parse(text);
                return true;
            }
            catch (Newtonsoft.Json.JsonReaderException)
            {
                return false;
            }
        }
    }
}
