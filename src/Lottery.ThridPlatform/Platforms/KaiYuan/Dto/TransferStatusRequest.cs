using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.KaiYuan.Dto
{
    public class TransferStatusRequest : IModel
    {
        /// <summary>
        /// 如使用下面提供的代理访问，您的商户平台编号
        /// </summary>
        /// <value>The agent.</value>
        public string Agent { get; set; }

        /// <summary>
        /// 当前时间戳 格式YYYY-MM-DD+HH:MM:SS
        /// </summary>
        public string Timestamp { get; set; }

        /// <summary>
        /// 操作的子类型标识TransferStatus
        /// </summary>
        public string S { get; set; }

        /// <summary>
        /// 转账场每A 流水号,用与转账确认判断
        /// </summary>
        public string Orderid { get; set; }
    }
}
