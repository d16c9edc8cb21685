using Lottery.ThridPlatform.Sn;

namespace Lottery.ThridPlatform.Platforms.YaXing
{
    /// <summary>
    /// 配置
    /// </summary>
    public class YaXingSetting : SettingBase, ISettingModel
    {
        /// <summary>
        /// 是否启用此平台 必要条件
        /// </summary>
        public bool Enable { get; set; }

        /// <summary>
        /// 代理商名称 
        /// </summary>
        public string Agent { get; set; }

        /// <summary>
        /// 渠道名称 
        /// </summary>
        public string Channel { get; set; }

        /// <summary>
        /// 接口地址
        /// </summary>
        public string ApiUrl { get; set; }

        /// <summary>
        /// 私秘钥 必要条件
        /// </summary>
        public string SecretKey { get; set; }

    }
}
