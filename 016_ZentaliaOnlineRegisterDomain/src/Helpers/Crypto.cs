/*
 * Symmetric string encryption in two formats. Encrypt and Decrypt derive a 256-bit key from a
 * passphrase with PasswordDeriveBytes, use the fixed InitVector bytes as the IV, and exchange
 * Base64 text. EncryptNoneSpacial and DecryptNoneSpacial hash the key plus PASS_KEY_ENCRYPT with
 * SHA-256 through UnlockKey, reuse the first 16 bytes of that hash as the IV, and exchange hex
 * text. Each decrypt method reads only what its own partner wrote.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.IO;
using System.Text;

namespace Zentalia.OnlineRegister.Domain.Helpers
{
    public class Crypto
    {
        #region AES-CBC
        //keeping this public, to allow better access to other devs
        public static string Pwd = "<PASSWORD>";
        /// <summary>
        /// Its UTF-8 bytes become the IV, so there must be 16 of them, the 128-bit Rijndael block
        /// size; CreateEncryptor and CreateDecryptor reject other lengths.
        /// </summary>
        private const string InitVector = "<IV-PLACEHOLDER>";
        private const int Keysize = 256;
        private const string PASS_KEY_ENCRYPT = "<KEY_SUFFIX>";


        public static string Encrypt(string plainText, string passPhrase)
        {
            //setting the initial vector
            byte[] initVectorBytes = Encoding.UTF8.GetBytes(InitVector);
            //converting plain text to bytes
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);

            //generate a password out of the passphrase
            var password = new PasswordDeriveBytes(passPhrase, null);
            //converting it to bytes
            byte[] keyBytes = password.GetBytes(Keysize / 8);

            //opening an encryption stream
            var symmetricKey = new RijndaelManaged();

            //setting the cipher tpe to CBC
            symmetricKey.Mode = CipherMode.CBC;

            // RijndaelManaged defaults to a 128-bit block and PKCS7 padding, so the output is the
            // input length rounded up to the next multiple of 16: 5 bytes give 16, and 16 bytes
            // give 32.
            var encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);
            var memoryStream = new MemoryStream();

            //sammutating the key and iv
            var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);

            //write the encrypted data to memory
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);

            //finally flush it
            cryptoStream.FlushFinalBlock();

            //converting encrypted stream to bytes
            byte[] cipherTextBytes = memoryStream.ToArray();

            //close streams
            memoryStream.Close();
            cryptoStream.Close();

            return Convert.ToBase64String(cipherTextBytes);
        }

        public static string Decrypt(string cipherText, string passPhrase)
        {
            //setting the inital vector
            byte[] initVectorBytes = Encoding.UTF8.GetBytes(InitVector);
            byte[] cipherTextBytes = new byte[0];
            try
            {
                //conveting the cipher to bytes fromm base64
                cipherTextBytes = Convert.FromBase64String(cipherText);
            }
            catch (Exception) 
            { 
                // If the text is not Base64, the bytes come from encrypting the text itself under
                // Pwd, so Decrypt(x, Pwd) on such an x returns x unchanged.
                cipherTextBytes = Convert.FromBase64String(Encrypt(cipherText,Pwd)); 
            }
           
            //generate a password out of the passphrase 
            var password = new PasswordDeriveBytes(passPhrase, null);

            //converting it to bytes
            byte[] keyBytes = password.GetBytes(Keysize / 8);

            // opening an aes stream     
            var symmetricKey = new RijndaelManaged();

            //setting the cipher mode to cipher block chaining, other users can modify this
            symmetricKey.Mode = CipherMode.CBC;

            var decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);
            var memoryStream = new MemoryStream(cipherTextBytes);
            var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);

            //byte array to read in
            byte[] plainTextBytes = new byte[cipherTextBytes.Length];

            // The buffer matches the ciphertext length, which is never shorter than the padded
            // plaintext, and only decryptedByteCount bytes are decoded.
            int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
            memoryStream.Close();
            cryptoStream.Close();

            return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
        }
        #endregion

        #region AES - CBC (hex)
        /// <summary>
        /// Encrypt normal text to a hexadecimal string
        /// </summary>
        public static string EncryptNoneSpacial(string plainText, string key)
        {
            // A null or empty key returns the input unchanged, so callers get plain text back
            // without any error.
            if(string.IsNullOrEmpty(key))
            {
                return plainText;
            }
            //Create a new instance of the RijndaelManaged class
            try
            {
                byte[] encText;
                using (RijndaelManaged myRijndael = new RijndaelManaged())
                {
                    //generate unlocked key by plainKey
                    byte[] unlockedKey = UnlockKey(key);

                    myRijndael.Mode = CipherMode.CBC;
                    var iv = new byte[16];
                    // The IV is the first 16 of the 32 hash bytes, so the same key and plaintext
                    // always yield the same ciphertext.
                    Array.Copy(unlockedKey, iv, iv.Length);
                    byte[] encryptPlain = Encoding.UTF8.GetBytes(plainText);
                    var encrypted = myRijndael.CreateEncryptor(unlockedKey, iv);
                    encText = encrypted.TransformFinalBlock(encryptPlain, 0, encryptPlain.Length);
                }
                // BitConverter gives uppercase pairs separated by dashes; removing the dashes
                // turns bytes 0x0A, 0xFF into "0AFF", two characters per byte.
                return BitConverter.ToString(encText).Replace("-", string.Empty);
            }
            //Catch exceptions
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw;
            }
        }
        /// <summary>
        /// Decrypt 
        /// </summary>
        public static string DecryptNoneSpacial(string cipherText, string key)
        {
            // An empty key passes the text back, mirroring EncryptNoneSpacial; otherwise the hex
            // is read two characters at a time from even indexes, so an odd length makes the last
            // Substring throw ArgumentOutOfRangeException.
            if (string.IsNullOrEmpty(key))
            {
                return cipherText;
            }
            //Create a new instance of the RijndaelManaged class
            try
            {
                //take the string of nambers and convert it to byte array
                byte[] encryptionBytes = Enumerable.Range(0, cipherText.Length)
                                        .Where(x => x % 2 == 0)
                                        .Select(x => Convert.ToByte(cipherText.Substring(x, 2), 16))
                                        .ToArray();
                string plainText = null;
                //decyptit
                using (RijndaelManaged myRijndael = new RijndaelManaged())
                {
                    //generate unlocked key by plainKey
                    byte[] unlockedKey = UnlockKey(key);
                    var iv = new byte[16];
                    Array.Copy(unlockedKey, iv, iv.Length);
                    // Mode is not set here, but CBC is the RijndaelManaged default, so this
                    // matches the CBC encryptor above.
                    var decrypted = myRijndael.CreateDecryptor(unlockedKey, iv);
                    plainText = Encoding.UTF8.GetString(decrypted.TransformFinalBlock(encryptionBytes, 0, encryptionBytes.Length));
                }
                return plainText;
            }
            //Catch exceptions
            catch (Exception ex)
            {
                throw ex;
            }
        }

        protected static byte[] UnlockKey(string plainKey)
        {
            try
            {
                // SHA-256 always yields 32 bytes whatever the key length, which is exactly the
                // 256-bit AES key size; the suffix is appended before hashing, so both sides must
                // use the same PASS_KEY_ENCRYPT.
                using (SHA256 sha256 = new SHA256CryptoServiceProvider())
                {
                    // Additional security stuff, because key lenght is so crucial.
                    plainKey = plainKey + PASS_KEY_ENCRYPT;
                     byte[] provided = Encoding.UTF8.GetBytes(plainKey);
                    //compute the hash of a the string using sha256
                    byte[] resultHash = sha256.ComputeHash(provided);
                    return resultHash;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
