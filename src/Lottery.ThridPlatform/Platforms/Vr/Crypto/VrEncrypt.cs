/*
 * Encrypts text with Rijndael at its default 128-bit block in ECB mode, keyed by the UTF-8 bytes
 * of the key string, and returns Base64.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Lottery.Lib.Security.Crypto;

namespace Lottery.ThridPlatform.Platforms.Vr.Crypto
{
    internal class VrEncrypt : IEncrypt
    {
        string _key = string.Empty;
        public VrEncrypt(string key)
        {
            _key = key;
        }

        public string Encrypt(string s)
        {
            // The key must encode to 16, 24 or 32 bytes, or setting m.Key throws.
            byte[] key = Encoding.UTF8.GetBytes(_key);
            var bytes = Encoding.UTF8.GetBytes(s);
            var m = new RijndaelManaged();
            m.Key = key;
            m.Mode = CipherMode.ECB;
            m.Padding = PaddingMode.PKCS7;
            var encryptor = m.CreateEncryptor();
            // PKCS7 pads to whole 16-byte blocks: 5 bytes become 16, and 16 bytes become 32.
            var crypted = encryptor.TransformFinalBlock(bytes, 0, bytes.Length);
            return Convert.ToBase64String(crypted, 0, crypted.Length);
        }
    }
}
