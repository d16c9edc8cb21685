/*
 * Signs UTF-8 text with HMAC-SHA1 under a key given as Base64 and returns the 20-byte signature as
 * Base64; a key that is not valid Base64 throws FormatException before anything is hashed.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Lottery.ThridPlatform.Sn
{
    class HmacShaSn
    {
        public static string Encrypt(string text, string key)
        {
            var encoding = Encoding.UTF8;
            byte[] sourceBytes = encoding.GetBytes(text);
            byte[] keyBytes = Convert.FromBase64String(key);
            using (var hmac = new HMACSHA1(keyBytes))
            {
                byte[] signatureBytes = hmac.ComputeHash(sourceBytes);
                return Convert.ToBase64String(signatureBytes);
            }
        }
    }

   
}
