namespace Lottery.ThridPlatform.Platforms.Im2.Dto
{
    /// <summary>
    /// 密钥授权请求 (POST {ApiUrl}/Partner/KeyAuth, JSON: MerchantCode, KeyId, PrivateKeySeed, Action)
    /// </summary>
    public class KeyAuthRequest : Lottery.Api.IModel
    {
        /// <summary>
        /// 营运商唯一代码
        /// </summary>
        public string MerchantCode { get; set; }

        /// <summary>
        /// 密钥唯一标识
        /// </summary>
        public string KeyId { get; set; }

        /// <summary>
        /// 私钥种子
        /// </summary>
        public string PrivateKeySeed { get; set; }

        /// <summary>
        /// 授权动作
        /// </summary>
        public string Action { get; set; }
    }
}
