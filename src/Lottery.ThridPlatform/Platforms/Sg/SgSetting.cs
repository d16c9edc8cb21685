namespace Lottery.ThridPlatform.Platforms.Sg
{

    /// <summary>
    /// Sg设置
    /// </summary>
    public class SgSetting : SettingBase, ISettingModel
    {

        /// <summary>
        /// 启用
        /// </summary>
        public bool Enable { get; set; }

        /// <summary>
        /// API链接
        /// </summary>
        public string ApiUrl { get; set; }

        /// <summary>
        /// 游戏链接
        /// </summary>
        public string GameUrl { get; set; }

        /// <summary>
        /// Api密钥
        /// </summary>
        public string ApiKey { get; set; }

        /// <summary>
        /// 代理商编号
        /// </summary>
        public string AgentId { get; set; }

        /// <summary>
        /// 根节点
        /// </summary>
        public string Root { get; set; }

        /// <summary>
        /// 玩家账号后缀，必须英文或数字
        /// </summary>
        public string NameSuffix { get; set; }
    }
}
