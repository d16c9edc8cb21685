using Sn = Lottery.ThridPlatform.Sn;

namespace Lottery.ThridPlatform.Platforms.Bg
{
    /// <summary>
    /// BG接口配置
    /// </summary>
    public class BgSetting : SettingBase, ISettingModel
    {
        /// <summary>
        /// 开关
        /// </summary>
        public bool Enable { get; set; }

        /// <summary>
        /// 商户号
        /// </summary>
        public string Sn { get; set; }

        /// <summary>
        /// 接口地址
        /// </summary>
        public string ApiUrl { get; set; }

        /// <summary>
        /// 在BG 后台管理 密钥管理查找得到
        /// </summary>
        public string SecretKey { get; set; }

        /// <summary>
        /// 安全登录密码（管理后台登录使用的账号与密码一样）
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// 代理账户
        /// </summary>
        public string AgentLoginId { get; set; }

        public string Locale { get; set; }

        /// <summary>
        /// Sent verbatim as the "jsonrpc" member of every BG Post body, so it must hold the value
        /// the platform expects.
        /// </summary>
        public string Jsonrpc { get; set; }
    }
}
