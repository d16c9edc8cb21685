using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.KaiYuan
{
    public class KaiYuanSettings : SettingBase, ISettingModel
    {
        // <summary>
        // 是否可用
        // </summary>
        // <value><c>true</c> if this instance is available; otherwise, <c>false</c>.</value>
        public bool Enable { get; set; } = false;

        /// <summary>
        /// 如使用下面提供的代理访问，您的商户平台编号
        /// </summary>
        public string Agent { get; set; }

        /// <summary>
        /// 调用接口地址
        /// </summary>
        public string ApiUrl { get; set; }

        /// <summary>
        /// 订单查询调用接口地址
        /// </summary>
        public string OrderApiUrl { get; set; }

        /// <summary>
        /// 常量定义 内部加密使用
        /// </summary>
        public string DESKey { get; set; }

        /// <summary>
        /// 常量定义 内部加密使用
        /// </summary>
        public string MD5Key { get; set; }
    }
}
