using Lottery.Api;
using Lottery.Lib.Response;

namespace Lottery.ThridPlatform.Platforms.KaiYuan.Dto.BettingOrder
{
    public class BettingOrderRequest : IModel
    {
        /// <summary>
        /// 如使用下面提供的代理访问，您的商户平台编号
        /// </summary>
        public string Agent { get; set; }

        /// <summary>
        /// 当前时间戳 格式YYYY-MM-DD+HH:MM:SS
        /// </summary>
        public string Timestamp { get; set; }

        /// <summary>
        /// 查询投注的数据，游戏记录GetRecord
        /// </summary>
        public string S { get; set; }

        /// <summary>
        /// 开始时间，查询投注的数据
        /// </summary>
        public string StartTime { get; set; }

        /// <summary>
        /// 结束时间,查询投注的数据
        /// </summary>
        public string EndTime { get; set; }
    }
}
