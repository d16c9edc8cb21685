using Lottery.ThridPlatform.Platforms;

namespace Lottery.ThridPlatform.Platforms.OuBo
{
    /// <summary>
    /// OuBo 配置。
    /// </summary>
    public class OuBoSetting : SettingBase, ISettingModel
    {
        /// <summary>
        /// 是否启用 OuBo 功能。
        /// </summary>
        public bool Enable { get; set; }
        /// <summary>
        /// API 地址。
        /// </summary>
        public string ApiUrl { get; set; }
        /// <summary>
        /// 代理名称（plat）。
        /// </summary>
        public string AgentName { get; set; }
        /// <summary>
        /// 运营商 ID（operator）。
        /// </summary>
        public string OperatorId { get; set; }
        /// <summary>
        /// API 密钥。
        /// </summary>
        public string ApiKey { get; set; }
        /// <summary>
        /// 语言。
        /// </summary>
        public string Language { get; set; }
        /// <summary>
        /// 币种。
        /// </summary>
        public string Currency { get; set; }
        /// <summary>
        /// 会员后缀。
        /// </summary>
        public string NameSuffix { get; set; }
    }
}
