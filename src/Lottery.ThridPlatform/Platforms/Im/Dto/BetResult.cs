using System;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Im.Dto
{
    /// <summary>
    /// 注单信息项
    /// </summary>
    public class BetResult
    {
        /// <summary>
        /// 游戏提供第三方
        /// </summary>
        public String Provider { get; set; }

        /// <summary>
        /// 游戏ID
        /// </summary>
        public String GameID { get; set; }

        /// <summary>
        /// 注单ID
        /// </summary>
        public String BetId { get; set; }

        /// <summary>
        /// 投注时间
        /// </summary>
        public DateTime WagerCreationDateTime { get; set; }

        /// <summary>
        /// 玩家用户名
        /// </summary>
        public String PlayerId { get; set; }

        /// <summary>
        /// 提供商玩家ID
        /// </summary>
        public String ProviderPlayerId { get; set; }

        /// <summary>
        /// 货币
        /// </summary>
        public String Currency { get; set; }

        /// <summary>
        /// 投注金额
        /// </summary>
        public decimal StakeAmount { get; set; }

        /// <summary>
        /// 会员期望值
        /// </summary>
        public decimal MemberExposure { get; set; }

        /// <summary>
        /// 实际派彩金额
        /// </summary>
        public decimal PayoutAmount { get; set; }

        /// <summary>
        /// 输赢金额
        /// </summary>
        public decimal WinLoss { get; set; }

        /// <summary>
        /// 赔率类型
        /// </summary>
        public String OddsType { get; set; }

        /// <summary>
        /// 注单类型
        /// </summary>
        public String WagerType { get; set; }

        /// <summary>
        ///平台
        /// </summary>
        public String Platform { get; set; }

        /// <summary>
        /// 判断是否为已计算
        /// </summary>
        public String IsSettled { get; set; }

        /// <summary>
        /// 判断是否为已过账
        /// </summary>
        public String IsConfirmed { get; set; }

        /// <summary>
        /// 判断是否为已取消
        /// </summary>
        public String IsCancelled { get; set; }

        /// <summary>
        /// 投注交易退水状态
        /// </summary>
        public String BetTradeStatus { get; set; }

        /// <summary>
        /// 投注交易退水金额
        /// </summary>
        public decimal BetTradeBuybackAmount { get; set; }

        /// <summary>
        /// 交易代码
        /// </summary>
        public String ComboType { get; set; }

        /// <summary>
        /// 注单进入数据库最后更新時間
        /// </summary>
        public DateTime? LastUpdatedDate { get; set; }

        /// <summary>
        /// 计算时间或场次结束时间
        /// </summary>
        public DateTime? SettlementDateTime { get; set; }

        /// <summary>
        /// 注单详情
        /// </summary>
        public List<BetDetail> DetailItems { get; set; }
    }

}
