using Lottery.Api;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.KaiXuan.Dto
{
    /// <summary>
    /// 登录请求
    /// </summary>
    public class LoginRequest : IModel
    {
        /// <summary>
        /// 平台代理标识
        /// </summary>
        public string Agent { get; set; }
        /// <summary>
        /// 时间戳
        /// </summary>
        public string Timestamp { get; set; }
        /// <summary>
        /// 操作子类型
        /// </summary>
        public string S { get; set; }
        /// <summary>
        /// 会员帐号
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public string Money { get; set; }
        /// <summary>
        /// 流水号
        /// </summary>
        public string Orderid { get; set; }
        /// <summary>
        /// 客户端请求IP
        /// </summary>
        public string Ip { get; set; }
        /// <summary>
        /// 线路号
        /// </summary>
        public string LineCode { get; set; }
        /// <summary>
        /// 游戏Id
        /// </summary>
        public string KindID { get; set; }
    }
}
