namespace Lottery.ThridPlatform
{
    /// <summary>
    /// 平台设置基类
    /// </summary>
    public class SettingBase
    {
        /// <summary>
        /// 是否启用代理
        /// </summary>
        public bool ProxyEnable { get; set; }

        /// <summary>
        /// 代理的IP
        /// </summary>
        public string ProxyIp { get; set; }

        /// <summary>
        /// 代理的端口
        /// </summary>
        public int ProxyPort { get; set; }
    }
}
