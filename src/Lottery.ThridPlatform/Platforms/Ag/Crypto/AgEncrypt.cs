/*
 * Encrypts text for AG requests: the UTF-8 bytes are DES-encrypted with the key's ASCII bytes as
 * both key and IV, and the cipher bytes are written out as uppercase hex.
 */
namespace Lottery.ThridPlatform.Platforms.Ag.Crypto
{
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using Lottery.Lib.Security.Crypto;

    internal class AgEncrypt : IEncrypt
    {
        private string _key = string.Empty;

        public AgEncrypt(string key)
        {
            this._key = key;
        }

        public string Encrypt(string s)
        {
            DESCryptoServiceProvider cryptoServiceProvider = new DESCryptoServiceProvider();
            byte[] bytes = Encoding.GetEncoding("UTF-8").GetBytes(s);
            // DES takes an 8-byte key, so this assignment throws unless the key string encodes to
            // 8 ASCII bytes.
            cryptoServiceProvider.Key = Encoding.ASCII.GetBytes(this._key);
            cryptoServiceProvider.IV = Encoding.ASCII.GetBytes(this._key);
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoServiceProvider.CreateEncryptor(), CryptoStreamMode.Write);
            cryptoStream.Write(bytes, 0, bytes.Length);
            cryptoStream.FlushFinalBlock();
            StringBuilder stringBuilder = new StringBuilder();
            foreach (byte num in memoryStream.ToArray())
            {
                // Two hex digits per byte: 5 bytes of text pad to one 8-byte block, giving 16
                // characters.
                stringBuilder.Append(string.Format("{0:X2}", num));
            }
            return stringBuilder.ToString();
        }
    }
}
