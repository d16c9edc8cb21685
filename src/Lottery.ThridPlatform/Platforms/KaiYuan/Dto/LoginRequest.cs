using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.KaiYuan.Dto
{
    public class LoginRequest : IModel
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
        /// 操作的子类型标识Login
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
        /// 流水号必须唯一,流水号的生成规则必须是当前需要充值的账号带上时间戳的格式(rollout_YYYY-MM-DD+HH:MM:SS);
        /// </summary>
        public string Orderid { get; set; }

        /// <summary>
        /// 客户端请求IP
        /// </summary>
        public string Ip { get; set; }

        /// <summary>
        /// 代理下面的站点标识
        /// </summary>
        public string LineCode { get; set; }

        /// <summary>
        /// 游戏ID
        /// </summary>
        public string KindID { get; set; }
    }
}
