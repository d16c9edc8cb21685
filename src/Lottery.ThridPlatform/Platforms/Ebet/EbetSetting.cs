namespace Lottery.ThridPlatform.Platforms.Ebet
{
    public class EbetSetting : SettingBase, ISettingModel
    {
        public bool Enable { get; set; }
        public string ChannelId { get; set; }
        public string ApiUrl { get; set; }
        public string LoginUrl { get; set; }
        /// <summary>
        /// Ebet 平台的 RSA 公钥：X.509 SubjectPublicKeyInfo DER 的 Base64（不含 PEM 头尾），用于验证平台发来的注册/登录请求签名
        /// </summary>
        public string PubKey { get; set; }
        /// <summary>
        /// 商户的 RSA 私钥：PKCS#8 DER 的 Base64（不含 PEM 头尾），用于请求签名
        /// </summary>
        public string PriKey { get; set; }
    }
}
