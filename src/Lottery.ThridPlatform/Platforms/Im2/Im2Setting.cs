namespace Lottery.ThridPlatform.Platforms.Im2
{
    /// <summary>
    /// 新IM体育 的 配置信息
    /// </summary>
    public class Im2Setting : SettingBase, Lottery.ThridPlatform.ISettingModel
    {
        /// <summary>
        /// 新IM体育 是否启用
        /// </summary>
        public bool Enable { get; set; }

        /// <summary>
        /// 营运商唯一代码
        /// </summary>
        public string MerchantCode { get; set; }

        /// <summary>
        /// 接受的货币代码
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 产品钱包代码
        /// </summary>
        public string ProductWallet { get; set; }

        /// <summary>
        /// API接口地址
        /// </summary>
        public string ApiUrl { get; set; }

        /// <summary>
        /// 报表(注单)接口地址
        /// </summary>
        public string ReportApiUrl { get; set; }

        /// <summary>
        /// 密钥唯一标识
        /// </summary>
        public string KeyId { get; set; }

        /// <summary>
        /// 私钥种子
        /// </summary>
        public string PrivateKeySeed { get; set; }
    }
}
