/*
 * Converts text to and from Base64 by way of UTF-8 bytes, so Decode(Encode(s)) gives back s.
 */
using System;
using System.Text;

namespace Zentalia.Domain.Helpers
{
    public class Base64
    {
        public static string Encode(string plainText)
        {
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(plainTextBytes);
        }

        public static string Decode(string base64EncodedData)
        {
            // Throws FormatException when the input is not valid Base64.
            var base64EncodedBytes = Convert.FromBase64String(base64EncodedData);
            return Encoding.UTF8.GetString(base64EncodedBytes);
        }
    }
}
