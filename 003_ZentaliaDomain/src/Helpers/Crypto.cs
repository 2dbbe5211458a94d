/*
 * Two independent symmetric string ciphers. Encrypt and Decrypt form one pair: they derive a
 * 256-bit key from a passphrase with PasswordDeriveBytes, take a fixed IV from the first 16 bytes
 * of InitVector, and exchange Base64 text. EncryptNoneSpacial and DecryptNoneSpacial form the
 * other pair: they hash the key plus a fixed suffix with SHA-256 in UnlockKey, reuse the first 16
 * bytes of that hash as the IV, and exchange uppercase hex text. Each pair can only read what the
 * same pair wrote with the same key.
 */
using System;
using System.Linq;

namespace Zentalia.Domain.Helpers
{
    public class Crypto
    {
        #region ZENTALIA PAYMENT METHOD
        
        //EncryptPayment
        private const string InitVector = "brideria@#$%&billing";
        /// <summary>
        /// Dividing this by 8 asks PasswordDeriveBytes for 32 bytes, which is the key size passed
        /// to the Rijndael transform.
        /// </summary>
        private const int Keysize = 256;

        public static string Encrypt(string plainText, string passPhrase)
        {
            // Only 16 bytes are kept, matching RijndaelManaged's default 128-bit block size;
            // Decrypt takes the same slice, so both sides get the same IV.
            byte[] initVectorBytes = System.Text.Encoding.UTF8.GetBytes(InitVector).Take(16).ToArray();
            byte[] plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            // With a null salt, the same passphrase always yields the same key bytes, which is
            // what lets Decrypt rebuild the key.
            System.Security.Cryptography.PasswordDeriveBytes password = new System.Security.Cryptography.PasswordDeriveBytes(passPhrase, null);
            byte[] keyBytes = password.GetBytes(Keysize / 8);
            System.Security.Cryptography.RijndaelManaged symmetricKey = new System.Security.Cryptography.RijndaelManaged();
            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;
            System.Security.Cryptography.ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
            // FlushFinalBlock writes the padded last block, so it must run before the stream's
            // bytes are read.
            cryptoStream.FlushFinalBlock();
            byte[] cipherTextBytes = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();
            // Example: 5 bytes of text pad to one 16-byte block, which encodes as 24 Base64
            // characters.
            return Convert.ToBase64String(cipherTextBytes);
        }

        public static string Decrypt(string cipherText, string passPhrase)
        {
            byte[] initVectorBytes = System.Text.Encoding.UTF8.GetBytes(InitVector).Take(16).ToArray();
            byte[] cipherTextBytes = new byte[0];
            try
            {
                cipherTextBytes = Convert.FromBase64String(cipherText);
            }
            catch (Exception)
            {
                cipherTextBytes = Convert.FromBase64String(Encrypt(cipherText, Pwd));
            }

            System.Security.Cryptography.PasswordDeriveBytes password = new System.Security.Cryptography.PasswordDeriveBytes(passPhrase, null);
            byte[] keyBytes = password.GetBytes(Keysize / 8);
            System.Security.Cryptography.RijndaelManaged symmetricKey = new System.Security.Cryptography.RijndaelManaged();
            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;
            System.Security.Cryptography.ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(cipherTextBytes);
            System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, decryptor, System.Security.Cryptography.CryptoStreamMode.Read);
            // The buffer is sized to the ciphertext length, an upper bound on the plaintext size;
            // only the count that Read reports is decoded.
            byte[] plainTextBytes = new byte[cipherTextBytes.Length];
            int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
            memoryStream.Close();
            cryptoStream.Close();
            return System.Text.Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
        }
        #endregion
        #region HOPITAL METHOD KEY
        private const string PASS_KEY_ENCRYPT = "<KEY_SUFFIX>";
        public static string Pwd = "<PASSWORD>";
        /// <summary>
        /// A null or empty key returns the text unchanged, and the decrypt side does the same, so
        /// both sides must agree on having a key.
        /// </summary>
        public static string EncryptNoneSpacial(string plainText, string key)
        {
            if (string.IsNullOrEmpty(key))
                return plainText;
            try
            {
                byte[] cipherText = null;
                // RijndaelManaged's defaults apply here: CBC mode, PKCS7 padding and a 128-bit
                // block, so the IV is the first 16 bytes of the 32-byte hashed key.
                using (var rDel = new System.Security.Cryptography.RijndaelManaged())
                {
                    //Create Key
                    byte[] KeyByte = UnlockKey(key);
                    //Create IV
                    byte[] IVByte = new byte[16]; Array.Copy(KeyByte, IVByte, IVByte.Length);
                    //Transfer Plan Text to Byte
                    byte[] plainByte = System.Text.Encoding.UTF8.GetBytes(plainText);
                    //Do Encrypt
                    cipherText = rDel.CreateEncryptor(KeyByte, IVByte).TransformFinalBlock(plainByte, 0, plainByte.Length);
                }
                // Each byte becomes two uppercase hex digits with the dashes removed, e.g. bytes
                // 0x0A 0xFF give "0AFF", and one 16-byte block gives 32 characters.
                return BitConverter.ToString(cipherText).Replace("-", string.Empty);
            }
            catch (Exception ex) { throw ex; }
        }
        public static string DecryptNoneSpacial(string cipherText, string key)
        {
            if (string.IsNullOrEmpty(key))
                return cipherText;
            // Hex pairs are read from every even index, so "0AFF" gives the bytes 10 and 255; an
            // odd-length string throws on its last Substring.
            try
            {

                //Convert the result to Byte
                byte[] cipherByte =
                Enumerable.Range(0, cipherText.Length).Where(x => x % 2 == 0).
                Select(x => Convert.ToByte(cipherText.Substring(x, 2), 16)).ToArray();
                //Set up the requirements for the Cipher
                string plainText = null;
                using (var rDel = new System.Security.Cryptography.RijndaelManaged())
                {
                    //Create Key
                    byte[] KeyByte = UnlockKey(key);

                    //Create IV
                    byte[] IVByte = new byte[16]; Array.Copy(KeyByte, IVByte, IVByte.Length);

                    //Do the Decryption
                    var decryptor = rDel.CreateDecryptor(KeyByte, IVByte);
                    // TransformFinalBlock removes the padding, so the decoded bytes are exactly
                    // the UTF-8 text that was encrypted.
                    plainText = System.Text.Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipherByte, 0, cipherByte.Length));
                }
                return plainText;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Appends the fixed suffix to the caller's key and hashes the result, which always gives
        /// 32 bytes whatever the key's length. Both hex methods rely on that size for the key and
        /// for the 16-byte IV slice.
        /// </summary>
        protected static byte[] UnlockKey(string plainKey)
        {
            try
            {
                using (var sha = new System.Security.Cryptography.SHA256CryptoServiceProvider())
                {
                    plainKey += Crypto.PASS_KEY_ENCRYPT;
                    byte[] keyByte = sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(plainKey));
                    return keyByte;
                }
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion
    }
}
