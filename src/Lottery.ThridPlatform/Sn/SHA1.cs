/*
 * Hashes a string with SHA-1 under a chosen text encoding and returns the 20-byte digest as
 * Base64.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Lottery.ThridPlatform.Sn
{
    public static class SHA1
    {
        /// <summary>
        /// SHA1 加密
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static string Encrypt(string s, string encoding  = "UTF-8")
        {
            try
            {
                SHA1CryptoServiceProvider sha1CryptoServiceProvider = new SHA1CryptoServiceProvider();
                // An unknown encoding name or a null s throws here; the catch below rethrows it as
                // a plain Exception with the original message appended, so callers cannot catch by
                // the original type.
                byte[] bytes = System.Text.Encoding.GetEncoding(encoding).GetBytes(s);
                byte[] resultBytes = sha1CryptoServiceProvider.ComputeHash(bytes);
                sha1CryptoServiceProvider.Dispose();
                string ret = Convert.ToBase64String(resultBytes);
                return ret;
            }
            catch (Exception e)
            {
                throw new Exception("SHA1加密出错：" + e.Message);
            }
        }
    }
}
