namespace Lottery.ThridPlatform.Platforms.Im
{
    /// <summary>
    /// IM电竞 的 配置信息
    /// </summary>
    public class ImSetting : SettingBase, Lottery.ThridPlatform.ISettingModel
    {
        /// <summary>
        /// IM电竞 是否启用
        /// </summary>
        public bool Enable { get; set; }

        /// <summary>
        /// 营运商标识码
        /// </summary>
        public string MerchantCode { get; set; }

        /// <summary>
        /// API接口地址
        /// </summary>
        public string ApiUrl { get; set; }
    }
}
