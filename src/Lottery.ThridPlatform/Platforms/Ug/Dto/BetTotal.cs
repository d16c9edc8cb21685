using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Ug.Dto
{
    /// <summary>
    /// 按注单状态查询玩家注统计数据
    /// </summary>
    public class BetTotal
    {

        /// <summary>
        /// 回传注单列表信息
        /// </summary>
        public Bets Bets { get; set; }
    }

    /// <summary>
    /// 返回注单统计
    /// </summary>
    public class Bets
    {
        /// <summary>
        /// 返回注单统计-集合
        /// </summary>
        public IList<BetTotalByStatusDto> BetTotalByStatusDto
        {
            get;set;
        }
    }

    /// <summary>
    /// 返回注单统计详细信息
    /// </summary>
    public class BetTotalByStatusDto
    {

        /// <summary>
        /// 会员帐号
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 注单状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 投注总金额
        /// </summary>
        public decimal BetAmount { get; set; }

        /// <summary>
        /// 派奖总金额
        /// </summary>
        public decimal Win { get; set; }

        /// <summary>
        /// 投注笔数
        /// </summary>
        public int Count { get; set; }

    }

    /// <summary>
    /// 按注单状态统计
    /// </summary>
    public class BetTotalByStatus
    {
        /// <summary>
        /// 会员帐号
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 投注总金额
        /// </summary>
        public decimal BetAmount { get; set; }

        /// <summary>
        /// 派奖总金额
        /// </summary>
        public decimal Win { get; set; }

        /// <summary>
        /// 投注笔数
        /// </summary>
        public int Count { get; set; }
    }
}
