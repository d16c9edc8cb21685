using Lottery.Lib.Response;

namespace Lottery.ThridPlatform.Platforms.KaiYuan.Dto.BettingOrder
{
    public class BettingOrderResponse
    {
        /// <summary>
        /// 错误码 0表示成功,GetErrorMessage
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 游戏局总记录数
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// 时间参数检查，服务器开始时间
        /// </summary>
        public string ServerStartTime { get; set; }

        /// <summary>
        /// 时间参数检查，服务器结束时间
        /// </summary>
        public string ServerEndTime { get; set; }

        /// <summary>
        /// 账变记录列表
        /// </summary>
        public BettingOrderList List { get; set; }
    }
}
