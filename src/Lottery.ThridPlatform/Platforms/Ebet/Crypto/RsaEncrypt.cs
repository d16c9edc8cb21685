using System;
using System.Security.Cryptography;
using System.Text;

namespace Lottery.ThridPlatform.Platforms.Ebet.Crypto
{
    /// <summary>
    /// Ebet RSA 签名
    /// 算法：MD5withRSA（PKCS#1 v1.5），原文按 UTF-8 编码，签名结果为 Base64
    /// 私钥：PKCS#8 DER 的 Base64（不含 PEM 头尾）；公钥：X.509 SubjectPublicKeyInfo DER 的 Base64（不含 PEM 头尾）
    /// </summary>
    public static class RsaEncrypt
    {
        /// <summary>
        /// 用私钥对原文签名
        /// </summary>
        /// <param name="data">原文</param>
        /// <param name="priKey">私钥（PKCS#8 Base64）</param>
        /// <returns>签名（Base64）</returns>
        public static string SignAndHash(string data, string priKey)
        {
            using (var rsa = RSA.Create())
            {
                // Expects bare PKCS#8 DER in Base64. PEM header lines make FromBase64String throw
                // FormatException.
                rsa.ImportPkcs8PrivateKey(Convert.FromBase64String(priKey), out _);
                // The hash and padding must match what the verifying side uses; VerifySign uses
                // the same pair.
                var sign = rsa.SignData(Encoding.UTF8.GetBytes(data), HashAlgorithmName.MD5, RSASignaturePadding.Pkcs1);
                return Convert.ToBase64String(sign);
            }
        }

        /// <summary>
        /// 用公钥验证签名
        /// </summary>
        /// <param name="data">原文</param>
        /// <param name="signature">签名（Base64）</param>
        /// <param name="pubKey">公钥（X.509 Base64）</param>
        /// <returns>签名是否正确</returns>
        public static bool VerifySign(string data, string signature, string pubKey)
        {
            using (var rsa = RSA.Create())
            {
                // Expects bare SubjectPublicKeyInfo DER in Base64. PEM headers make
                // FromBase64String throw.
                rsa.ImportSubjectPublicKeyInfo(Convert.FromBase64String(pubKey), out _);
                // Returns false on a mismatched signature. Malformed Base64 in the signature or
                // key throws instead.
                return rsa.VerifyData(Encoding.UTF8.GetBytes(data), Convert.FromBase64String(signature), HashAlgorithmName.MD5, RSASignaturePadding.Pkcs1);
            }
        }
    }
}
