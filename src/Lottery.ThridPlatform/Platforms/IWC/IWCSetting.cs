namespace Lottery.ThridPlatform.Platforms.IWC
{
    /// <summary>
    /// IWC体育平台配置
    /// </summary>
    public class IWCSetting : SettingBase, ISettingModel
    {
        /// <summary>
        /// 启用
        /// </summary>
        public bool Enable { get; set; } = false;

        /// <summary>
        /// 接口地址
        /// </summary>
        public string ApiUrl { get; set; }

        /// <summary>
        /// 接口密码
        /// </summary>
        public string ApiPassword { get; set; }

        /// <summary>
        /// 游戏登入地址（PC端）
        /// </summary>
        public string GameUrlDesktop { get; set; }

        /// <summary>
        /// 游戏登入地址（手机版）
        /// </summary>
        public string GameUrlMobile { get; set; }

        /// <summary>
        /// 代理商帐号
        /// </summary>
        public string AgentAccount { get; set; }

        /// <summary>
        /// 会员币别
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 游戏平台会员帐号增加的后缀名
        /// </summary>
        public string NameSuffix { get; set; }
    }
}
