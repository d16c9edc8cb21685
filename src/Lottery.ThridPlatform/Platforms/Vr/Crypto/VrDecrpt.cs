/*
 * Reverses the platform's response encryption. Base64 text is decoded, decrypted with Rijndael
 * using the merchant key, and read back as UTF-8.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using Lottery.Lib.Security.Crypto;

namespace Lottery.ThridPlatform.Platforms.Vr.Crypto
{
    internal class VrDecrpt : IDecrpt
    {
        string _key = string.Empty;
        public VrDecrpt(string key)
        {
            _key = key;
        }

        public string Decrypt(string s)
        {
            // The key bytes come straight from the UTF-8 string, so its byte length sets the key
            // size; a 16-character ASCII key gives a 128-bit key.
            byte[] key = Encoding.UTF8.GetBytes(_key);
            var bytes = Convert.FromBase64String(s);
            var m = new RijndaelManaged();
            m.Key = key;
            m.Mode = CipherMode.ECB;
            m.Padding = PaddingMode.PKCS7;
            var decryptor = m.CreateDecryptor();
            var decrypted = decryptor.TransformFinalBlock(bytes, 0, bytes.Length);
            return Encoding.UTF8.GetString(decrypted);
        }
    }
}
