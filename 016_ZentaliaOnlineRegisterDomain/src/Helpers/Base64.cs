/*
 * Converts text to and from Base64, using UTF-8 bytes in both directions so that a round trip
 * returns the original string.
 */
using System;
using System.Text;

namespace Zentalia.OnlineRegister.Domain.Helpers
{
    public class Base64
    {
        public static string Encode(string plainText)
        {
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }
        /// <summary>
        /// Throws FormatException for input that is not valid Base64. For example, "aGk=" decodes
        /// to "hi".
        /// </summary>
        public static string Decode(string base64EncodedData)
        {
            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }
    }
}
