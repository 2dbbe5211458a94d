/*
 * Hashes a string's UTF-8 bytes with SHA-256 and returns the digest as lowercase hex text.
 */
using System.Security.Cryptography;
using System.Text;

namespace Zentalia.Domain.Helpers
{
    public class Cryptor
    {
        public static string ToSha256String(string value)
        {
            string convertedValue = string.Empty;
            using (var hash = SHA256.Create())
            {
                var buffer = Encoding.UTF8.GetBytes(value);
                var hashValue = hash.ComputeHash(buffer);

                var builder = new StringBuilder();

                for (int i = 0; i < hashValue.Length; i++)
                {
                    // The "x2" format writes each byte as two lowercase digits, e.g. 10 becomes
                    // "0a", so the 32-byte digest always gives a 64-character string.
                    builder.Append(hashValue[i].ToString("x2"));
                }

                convertedValue = builder.ToString();

            }

            return convertedValue;
        }

    }

}
