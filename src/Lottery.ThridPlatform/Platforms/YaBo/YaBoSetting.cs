using Lottery.Lib.Extentions;

namespace Lottery.ThridPlatform.Platforms.YaBo
{
    /// <summary>
    /// YaBo星空平台的配置
    /// </summary>
    public class YaBoSetting : SettingBase, ISettingModel
    {
        /// <summary>
        /// 启用
        /// </summary>
        public bool Enable { get; set; }

        /// <summary>
        /// 平台上的代理商账号
        /// </summary>
        public string Agent { get; set; }

        /// <summary>
        /// 平台上的代理商密钥
        /// </summary>
        public string SecretKey { get; set; }

        /// <summary>
        /// 网关访问地址
        /// </summary>
        public string ApiUrl { get; set; }

        /// <summary>
        /// 下注api访问地址
        /// </summary>
        public string BetUrl { get; set; }

        /// <summary>
        /// 向量
        /// </summary>
        public string Iv { get; set; }

    }
}
