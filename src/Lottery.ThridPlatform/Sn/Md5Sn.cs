/*
 * Hashes UTF-8 text with MD5 and returns the 16-byte digest either as 32 lowercase hex characters
 * or as Base64.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Lottery.ThridPlatform.Sn
{
    /// <summary>
    /// MD5加密
    /// </summary>
    public static class Md5Sn
    {
        public static string Md5Encrypt(string s)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);
            byte[] resultBytes = md5.ComputeHash(bytes);
            var ret = "";
            // ToString("x") drops leading zeros, so PadLeft restores them: byte 0x0A gives "a",
            // padded to "0a", which keeps the result at 32 characters.
            for (int i = 0; i < resultBytes.Length; i++) ret += resultBytes[i].ToString("x").PadLeft(2, '0');
            return ret;
        }

        /// <summary>
        /// MD5加密， 返回Base64
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string Md5Base64(string text)
        {
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(text);
            System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] ret = md5.ComputeHash(bytes);
            return Convert.ToBase64String(ret);
        }
    }
}
