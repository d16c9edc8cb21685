/*
 * Reverses AgEncrypt: a string of hex digit pairs is turned back into bytes, DES-decrypted with
 * the key's ASCII bytes as both key and IV, and read as UTF-8 text.
 */
namespace Lottery.ThridPlatform.Platforms.Ag.Crypto
{
    using Lottery.Lib.Security.Crypto;
    using System;
    using System.Security.Cryptography;
    using System.IO;
    using System.Text;

    internal class AgDecrpt : IDecrpt
    {
        private string _key = string.Empty;

        public AgDecrpt(string key)
        {
            this._key = key;
        }

        public string Decrypt(string s)
        {
            DESCryptoServiceProvider cryptoServiceProvider = new DESCryptoServiceProvider();
            // Each pair of hex characters becomes one byte, so "4A0F" gives 0x4A and 0x0F; an odd
            // trailing character is dropped, and a non-hex pair throws a FormatException.
            byte[] buffer = new byte[s.Length / 2];
            for (int index = 0; index < s.Length / 2; ++index)
            {
                int num = Convert.ToInt32(s.Substring(index * 2, 2), 16);
                buffer[index] = (byte)num;
            }
            cryptoServiceProvider.Key = Encoding.ASCII.GetBytes(this._key);
            cryptoServiceProvider.IV = Encoding.ASCII.GetBytes(this._key);
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoServiceProvider.CreateDecryptor(), CryptoStreamMode.Write);
            cryptoStream.Write(buffer, 0, buffer.Length);
            cryptoStream.FlushFinalBlock();
            return Encoding.UTF8.GetString(memoryStream.ToArray());
        }
    }
}
