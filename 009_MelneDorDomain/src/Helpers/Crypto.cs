/*
 * Provides two symmetric text encryption schemes built on RijndaelManaged. Encrypt and Decrypt
 * derive a 32-byte key from a pass phrase with PasswordDeriveBytes and no salt, use CBC with the
 * IV from InitVector, and exchange Base64 text. EncryptNoneSpacial and DecryptNoneSpacial hash the
 * key through UnlockKey, reuse the first 16 hash bytes as the IV, and exchange uppercase hex. In
 * both schemes the key and IV depend only on the inputs, so the same plaintext and key always give
 * the same ciphertext.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace MelneDor.Domain.Helpers
{
    public class Crypto
    {
        public static string Pwd = "PWD_PLACEHOLDER";
        private const string InitVector = "PLACEHOLDER_IV16";    // must be 16 bytes
        private const int Keysize = 256;                        // can be 192 or 128

        private const string PASS_KEY_ENCRYPT = "KEY_PLACEHOLDER";

        /// <summary>
        /// Encription
        /// </summary>
        /// <param name="plainText"></param>
        /// <param name="passPhrase"></param>
        /// <returns></returns>
        public static string Encrypt(string plainText, string passPhrase)
        {
            byte[] initvectorbytes = Encoding.UTF8.GetBytes(InitVector);

            // Get the bytes of the string
            byte[] bytesToBeEncrypted = Encoding.UTF8.GetBytes(plainText);

            PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, null);
            // Keysize / 8 requests 32 bytes, the key length for the 256-bit setting.
            byte[] keyBytes = password.GetBytes(Keysize / 8);

            // Create a RijndaelManaged object
            // with the specified key and IV.
            RijndaelManaged aesAlg = new RijndaelManaged();
            aesAlg.Mode = CipherMode.CBC;

            ICryptoTransform encryptor = aesAlg.CreateEncryptor(keyBytes, initvectorbytes);
            // Create the streams used for encryption.
            MemoryStream msEncrypt = new MemoryStream();
            CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write);

            csEncrypt.Write(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);
            // FlushFinalBlock writes the padded last block; reading msEncrypt before this call
            // would miss the tail of the ciphertext.
            csEncrypt.FlushFinalBlock();
            byte[] encrypt = msEncrypt.ToArray();

            msEncrypt.Close();
            csEncrypt.Close();

            //Return the encrypted bytes from the memory stream.
            return Convert.ToBase64String(encrypt);
        }
        /// <summary>
        /// Decription
        /// </summary>
        /// <param name="cipherText"></param>
        /// <param name="passPhrase"></param>
        /// <returns></returns>
        public static string Decrypt(string cipherText, string passPhrase)
        {
            byte[] initvectorbytes = Encoding.UTF8.GetBytes(InitVector);
            // Get the bytes of the string
            byte[] bytesToBeDecrypted = new byte[0];
            // Text that is not valid Base64 is first encrypted under Pwd and then decrypted below
            // with passPhrase, so when passPhrase is Pwd such text comes back unchanged.
            try
            {
                bytesToBeDecrypted = Convert.FromBase64String(cipherText);
            }
            catch (Exception)
            {
                //Upgrade Old 
                bytesToBeDecrypted = Convert.FromBase64String(Encrypt(cipherText, Pwd));
            }

            PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, null);
            byte[] keyBytes = password.GetBytes(Keysize / 8);
            RijndaelManaged aesAlg = new RijndaelManaged();
            aesAlg.Mode = CipherMode.CBC;

            ICryptoTransform encryptor = aesAlg.CreateDecryptor(keyBytes, initvectorbytes);
            MemoryStream msDecrypt = new MemoryStream(bytesToBeDecrypted);
            CryptoStream csDecrypt = new CryptoStream(msDecrypt, encryptor, CryptoStreamMode.Read);

            // Padding only adds bytes, so the ciphertext length is an upper bound for the
            // plaintext, and bytesCount trims the buffer to what the read returned.
            byte[] plainTextBytes = new byte[bytesToBeDecrypted.Length];

            int bytesCount = csDecrypt.Read(plainTextBytes, 0, plainTextBytes.Length);

            msDecrypt.Close();
            csDecrypt.Close();

            // Return the decrypted bytes from the memory stream.
            return System.Text.Encoding.UTF8.GetString(plainTextBytes, 0, bytesCount);
        }

        /// <summary>
        /// EncryptNoneSpacial String
        /// </summary>
        /// <param name="plainText"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string EncryptNoneSpacial(string plainText, string key)
        {
            // A null or empty key returns the input as is. DecryptNoneSpacial does the same, so
            // the pair stays reversible.
            if (string.IsNullOrEmpty(key))
            {
                return plainText;
            }

            try
            {
                var encryptedBytes = new byte[] { };
                using (RijndaelManaged am = new RijndaelManaged())
                {
                    var lkey = UnlockKey(key);
                    var iv = new byte[16];
                    Array.Copy(lkey, iv, iv.Length);

                    var plainBytes = Encoding.UTF8.GetBytes(plainText);
                    var ict = am.CreateEncryptor(lkey, iv);
                    encryptedBytes = ict.TransformFinalBlock(plainBytes, 0, plainBytes.Length);
                }

                // BitConverter.ToString gives text such as 0A-FF, and removing the dashes leaves
                // 0AFF, two uppercase hex digits per byte.
                return BitConverter.ToString(encryptedBytes).Replace("-", string.Empty);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Decrypt NoneSpacial String
        /// </summary>
        /// <param name="cipherText"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string DecryptNoneSpacial(string cipherText, string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return cipherText;
            }
            try
            {
                // Reads two characters from each even index, so 0AFF becomes the bytes 0x0A and
                // 0xFF. The text must have even length and hold only hex digits, or Substring or
                // Convert.ToByte throws.
                var cihperBytes = Enumerable.Range(0, cipherText.Length)
                             .Where(x => x % 2 == 0)
                             .Select(x => Convert.ToByte(cipherText.Substring(x, 2), 16))
                             .ToArray();

                var plainText = (string)null;
                using (RijndaelManaged am = new RijndaelManaged())
                {
                    var lkey = UnlockKey(key);
                    var iv = new byte[16];
                    Array.Copy(lkey, iv, iv.Length);
                    var ict = am.CreateDecryptor(lkey, iv);
                    plainText = Encoding.UTF8.GetString(ict.TransformFinalBlock(cihperBytes, 0, cihperBytes.Length));
                }

                return plainText;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Appends PASS_KEY_ENCRYPT to the caller's key and returns its SHA-256 hash. The hash is
        /// always 32 bytes; the whole of it serves as the key, and its first 16 bytes serve as the
        /// IV.
        /// </summary>
        protected static byte[] UnlockKey(string plainKey)
        {
            try
            {
                using (var sha3 = new SHA256CryptoServiceProvider())
                {
                    plainKey += PASS_KEY_ENCRYPT;
                    var bytes = sha3.ComputeHash(Encoding.UTF8.GetBytes(plainKey));
                    return bytes;
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }
    }
}
