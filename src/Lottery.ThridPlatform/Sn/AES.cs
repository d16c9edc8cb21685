/*
 * Symmetric AES (Rijndael) helpers that turn strings into Base64 ciphertext and back. Keys and IVs
 * arrive as strings and become bytes through UTF-8 (ASCII in AesEncryptByIV), so their byte length
 * must be a valid AES key size (16, 24 or 32 bytes) and 16 bytes for the IV, or RijndaelManaged
 * rejects them. Encrypt and the one-key Decrypt form an ECB pair, and the IV overloads default to
 * CBC and pair with each other. The AesEncrypt variants URL-encode their output, so it has to be
 * URL-decoded before Decrypt can read it.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Lottery.ThridPlatform.Sn
{
    public static class AesSn
    {
        /// <summary>
        /// An empty str makes Encrypt return null, and UrlEncode passes null through, so the caller
        /// gets null rather than an empty string.
        /// </summary>
        public static string AesEncrypt(string str, string key)
        {
            string ret = Encrypt(str, key);
            return System.Web.HttpUtility.UrlEncode(ret);
        }

        public static string AesEncrypt(string str, string key,string iv, CipherMode model = CipherMode.CBC)
        {
            // Null or empty input returns null before the key or IV is looked at, so a bad key
            // only shows up for non-empty text.
            if (string.IsNullOrEmpty(str)) return null;
            byte[] toEncryptArray = Encoding.UTF8.GetBytes(str);

            RijndaelManaged rm = new RijndaelManaged
            {
                Key = Encoding.UTF8.GetBytes(key),
                Mode = model,
                Padding = PaddingMode.PKCS7,
                IV = Encoding.UTF8.GetBytes(iv)
            };

            ICryptoTransform cTransform = rm.CreateEncryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);


            // Base64 can contain '+', '/' and '=', which UrlEncode turns into percent escapes so
            // the value fits in a query string.
            return System.Web.HttpUtility.UrlEncode(Convert.ToBase64String(resultArray, 0, resultArray.Length));
        }

        public static string Encrypt(string str, string key)
        {
            if (string.IsNullOrEmpty(str)) return null;
            byte[] toEncryptArray = Encoding.UTF8.GetBytes(str);

            // ECB takes no IV; PKCS7 pads to the next 16-byte boundary, so 5 UTF-8 bytes encrypt
            // to 16 bytes and exactly 16 bytes encrypt to 32.
            RijndaelManaged rm = new RijndaelManaged
            {
                Key = Encoding.UTF8.GetBytes(key),
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };

            ICryptoTransform cTransform = rm.CreateEncryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);


            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }

        public static string Decrypt(string str, string key)
        {
            byte[] keyArray = Encoding.UTF8.GetBytes(key);
            // str must be plain Base64 without URL escapes; invalid text throws FormatException
            // and null throws ArgumentNullException before any decryption.
            byte[] toDecryptArray = Convert.FromBase64String(str);

            RijndaelManaged rm = new RijndaelManaged();
            rm.Key = keyArray;
            rm.Mode = CipherMode.ECB;
            rm.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = rm.CreateDecryptor();
            // The PKCS7 padding is checked and removed here, so a wrong key or altered input can
            // throw CryptographicException at this point.
            byte[] resultArray = cTransform.TransformFinalBlock(toDecryptArray, 0, toDecryptArray.Length);

            return Encoding.UTF8.GetString(resultArray);
        }             
        /// <summary>
        /// Reverses the IV overload of AesEncrypt only after the caller URL-decodes that output,
        /// because AesEncrypt returns URL-encoded Base64.
        /// </summary>
        public static string Decrypt(string str, string key, string iv, CipherMode model = CipherMode.CBC)
        {
            byte[] keyArray = Encoding.UTF8.GetBytes(key);
            byte[] toDecryptArray = Convert.FromBase64String(str);

            RijndaelManaged rm = new RijndaelManaged();
            rm.Key = keyArray;
            rm.Mode = model;
            rm.Padding = PaddingMode.PKCS7;
            rm.IV = Encoding.UTF8.GetBytes(iv);

            ICryptoTransform cTransform = rm.CreateDecryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toDecryptArray, 0, toDecryptArray.Length);

            return Encoding.UTF8.GetString(resultArray);
        }
        /// <summary>
        /// AES加密
        /// </summary>
        /// <param name="text"></param>
        /// <param name="apiKey"></param>
        /// <param name="iv"></param>
        /// <returns></returns>
        public static string AesEncryptByIV(string text, string apiKey, string iv)
        {
            // CFB with a 128-bit feedback size works on whole 16-byte segments, and PKCS7 pads the
            // final one.
            var rijndaelManaged = new RijndaelManaged
            {
                BlockSize = 128,
                KeySize = 128,
                FeedbackSize = 128,
                Padding = PaddingMode.PKCS7,
                Mode = CipherMode.CFB,
                Key = Encoding.ASCII.GetBytes(apiKey),
                IV = Encoding.ASCII.GetBytes(iv)
            };

            var cryptoTransform = rijndaelManaged.CreateEncryptor(rijndaelManaged.Key, rijndaelManaged.IV);
            byte[] result;
            using (var memoryStream = new MemoryStream())
            {
                using (var cryptoStream = new CryptoStream(memoryStream, cryptoTransform, CryptoStreamMode.Write))
                {
                    using (var streamWriter = new StreamWriter(cryptoStream))
                    {
                        // The IV string is placed in front of the plaintext, so the decrypted text
                        // begins with the IV characters and the receiver must strip them to
                        // recover the original text.
                        streamWriter.Write(iv + text);
                    }
                    // Read only after the StreamWriter's using block ends: disposing the writer
                    // closes the CryptoStream, which writes the final padded block; reading
                    // earlier would miss it.
                    result = memoryStream.ToArray();
                }
            }
            // Converts standard Base64 to the URL-safe alphabet by dropping '=' padding and
            // mapping '+' to '-' and '/' to '_'; for example "ab+/==" becomes "ab-_".
            return Convert.ToBase64String(result).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }
    }
}
