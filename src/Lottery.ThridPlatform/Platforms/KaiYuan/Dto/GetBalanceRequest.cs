using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.KaiYuan.Dto
{
    public class GetBalanceRequest : IModel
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
        /// 操作的子类型标识GetBalance
        /// </summary>
        public string S { get; set; }

        /// <summary>
        /// 会员帐号
        /// </summary>
        public string Account { get; set; }
    }
}
