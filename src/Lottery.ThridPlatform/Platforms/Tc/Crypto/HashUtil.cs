/*
 * Produces the lowercase hex SHA-256 digest of a string's UTF-8 bytes. Request signing uses it; a
 * null input returns null.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Lottery.ThridPlatform.Platforms.Tc.Crypto
{
    public class HashUtil
    {

        private static string SHA_256 = "SHA-256";

        /// <summary>
        /// sha256加密
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string sha256(string input)
        {
            return hash(input, SHA_256);
        }

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="input"></param>
        /// <param name="hashAlgorithm"></param>
        /// <returns></returns>
        private static string hash(string input, string hashAlgorithm)
        {
            if (input == null)
            {
                return null;
            }

            HashAlgorithm sha256 = new SHA256CryptoServiceProvider();
            byte[] hashValue = sha256.ComputeHash(Encoding.UTF8.GetBytes(input));
            // BitConverter gives "AB-CD-…". Removing the dashes and lowercasing turns the 32
            // digest bytes into 64 lowercase hex characters.
            string hashHex = BitConverter.ToString(hashValue).Replace("-", "").ToLower();

            return hashHex;
        }
    }
}
