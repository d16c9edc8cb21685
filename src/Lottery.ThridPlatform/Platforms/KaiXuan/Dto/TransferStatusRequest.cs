using Lottery.Api;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.KaiXuan.Dto
{
    /// <summary>
    /// 转账状态请求
    /// </summary>
    public class TransferStatusRequest : IModel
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
        /// 流水号
        /// </summary>
        public string Orderid { get; set; }
    }
}
