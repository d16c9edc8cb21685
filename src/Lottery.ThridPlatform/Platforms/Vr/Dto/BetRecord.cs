/*
 * Carries one bet record as returned by the platform. Money is held as decimal, and times are kept
 * as the text the platform sent, so no time zone or format conversion happens in this class.
 */
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Vr.Dto
{
    public class BetRecord
    {
        //投注单流水号
        public string SerialNumber
        {
            get; set;
        }

        //玩家名称
        public string PlayerName
        {
            get; set;
        }

        //商户名（渠道代码）
        public string MerchantCode
        {
            get; set;
        }

        //退水(公司分红)
        public decimal MerchantPrize
        {
            get; set;
        }

        //玩家提成
        public decimal PlayerPrize
        {
            get; set;
        }

        //中奖金额
        public decimal Prize
        {
            get; set;
        }

        //亏损余额
        public decimal LossPrize
        {
            get; set;
        }

        //状态（1：未开奖，2：和局，3：中奖，4：未中奖，5：撤销）
        public int State
        {
            // State and SubState number the same outcomes differently: a draw is 2 here, but 3 in
            // SubState.
            get; set;
        }

        //今日输赢（0：未开奖，1：赢，2：输，3：和局，4：撤销）
        public int SubState
        {
            // A cancellation is 4 here but 5 in State, and 0 here means not yet drawn where State
            // uses 1.
            get; set;
        }

        //角度
        public int Unit
        {
            get; set;
        }

        //倍数
        public int Multiple
        {
            get; set;
        }

        //通数
        public int Count
        {
            get; set;
        }

        //投注金额
        public decimal Cost
        {
            get; set;
        }

        //赔率{返点模式}
        public string Odds
        {
            // Odds is kept as text rather than a number, so any numeric use needs parsing.
            get; set;
        }

        //赔率{非返点模式}
        public int PlayerOdds
        {
            // An int, unlike the text Odds field above; each one belongs to one of the two
            // labelled odds modes.
            get; set;
        }

        //号码
        public string Number
        {
            get; set;
        }

        //位置
        public string Position
        {
            get; set;
        }

        //频道编码
        public int ChannelId
        {
            get; set;
        }

        //频道代码
        public string ChannelCode
        {
            get; set;
        }

        //频道名称（已废除）
        public string ChannelName
        {
            get; set;
        }

        //玩法名称
        public string BetTypeName
        {
            get; set;
        }

        //期数
        public string IssueNumber
        {
            get; set;
        }

        //开奖号码
        public string WinningNumber
        {
            get; set;
        }

        //备注
        public string Note
        {
            get; set;
        }

        //创建时间
        public string CreateTime
        {
            // Kept as the raw string, with no DateTime parsing in this class.
            get; set;
        }

        //记录更新时间
        public string UpdateTime
        {
            get; set;
        }

        //【明细】
        public IList<PrizeDetail> PrizeDetail
        {
            // Each entry names an award with its number and a count.
            get; set;
        }
    }
}
