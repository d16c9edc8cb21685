/*
 * Encrypts request text with DES in ECB mode and PKCS7 padding, using the UTF-8 bytes of the
 * stored key, and returns the ciphertext as Base64. The key must be set before calling encrypt.
 * Failures are returned as the exception's message text rather than thrown.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Lottery.ThridPlatform.Platforms.Tc.Crypto
{
    /// <summary>
    /// DES加密.(短、如需加密货长文本类需修改)
    /// </summary>
    public class DESCrypt
    {
        // Fields
        private string key;

        public DESCrypt() { }

        public DESCrypt(string key) { this.key = key; }

        // Getters/Setters
        public string getKey() { return key; }

        public void setKey(string key) { this.key = key; }

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public string encrypt(string input)
        {
            try
            {
                // A null input makes GetBytes throw. The catch then returns that exception's
                // message as the result.
                byte[] bytes = Encoding.UTF8.GetBytes(input);
                return desEncrypt(bytes);
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }     

        /// <summary>
        /// 浏览器接口的例子加密
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string desEncrypt(byte[] value)
        {
            try
            {
                // DES needs an 8-byte key, so the key string must be exactly 8 bytes in UTF-8.
                // Otherwise setting Key throws, and the handler below returns the error text.
                byte[] keyBytes = Encoding.UTF8.GetBytes(key);

                DESCryptoServiceProvider desCSP = new DESCryptoServiceProvider();
                desCSP.Key = keyBytes;
                desCSP.Mode = CipherMode.ECB;
                desCSP.Padding = PaddingMode.PKCS7;
                ICryptoTransform icf = desCSP.CreateEncryptor();
                // PKCS7 always adds padding up to the next multiple of 8. A 10-byte input becomes
                // 16 bytes, and an empty input becomes one 8-byte block.
                byte[] value1 = icf.TransformFinalBlock(value, 0, value.Length);
                desCSP.Clear();

                // Base64 turns every 3 bytes into 4 characters, so 16 cipher bytes become 24
                // characters.
                return Convert.ToBase64String(value1, 0, value1.Length);
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
    }
}
