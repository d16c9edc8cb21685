using Lottery.Api;
using Lottery.Lib.Serializer;
using System;

namespace Lottery.ThridPlatform.Platforms.GamMa.Dto.BettingOrder
{
    /// <summary>
    /// Request for the bet record query. ChecBettingListRequest requires the four string fields but
    /// leaves the date range unchecked.
    /// </summary>
    public class BettingOrderRequest : IModel
    {
        /// <summary>
        /// 代理编号
        /// </summary>
        public string Agent { get; set; }

        /// <summary>
        ///当下时间戳
        /// </summary>
        public string Timestamp { get; set; }

        /// <summary>
        /// 主操作类
        /// result
        /// </summary>
        public string T { get; set; }

        /// <summary>
        /// 次操作类 summary
        /// </summary>
        public string M { get; set; }

        /// <summary>
        ///开始时间
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        ///结束时间
        ///可查询时间范围59分(包含开始时间)
        /// </summary>
        public DateTime EndDate { get; set; }
    }
}
