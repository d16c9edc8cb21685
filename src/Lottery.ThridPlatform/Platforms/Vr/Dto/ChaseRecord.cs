/*
 * Carries one chase order as returned by the platform. It holds the betting setup repeated over
 * the issues, progress counts and money totals, and an IssueDetail list of per-issue entries.
 */
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Vr.Dto
{
    public class ChaseRecord
    {
        //投注单流水号
        public string SerialNumber
        {
            get; set;
        }

        //商户名（渠道代码）
        public string MerchantCode
        {
            get; set;
        }

        //玩家名称
        public string PlayerName
        {
            get; set;
        }

        //状态（1：进行中，2：已中止，3：已完成）
        public int State
        {
            // State here runs from 1 to 3 and differs from ChaseIssueDetail.State, which has six
            // values.
            get; set;
        }

        //是否赢取即停
        public bool StopIfWin
        {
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

        public decimal CostPerIssue
        {
            get; set;
        }

        //赔率{返点模式}
        public string Odds
        {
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
        public string FirstIssue
        {
            get; set;
        }

        //期数(slip.length())
        public decimal NumberOfIssue
        {
            // The issue counts are typed decimal, not int, so compare them without assuming
            // integral values.
            get; set;
        }

        //投注期数
        public decimal NumberOfBetIssue
        {
            get; set;
        }

        //取消期数
        public decimal NumberOfCancelledIssue
        {
            get; set;
        }

        //金额(slip.issues.sum())
        public decimal TotalAmount
        {
            // Labelled as the sum over the slip's issues, which makes it comparable with the
            // IssueDetail amounts.
            get; set;
        }

        //已完成金额
        public decimal CompletedAmount
        {
            get; set;
        }

        //已取消金额
        public decimal CancelledAmount
        {
            get; set;
        }

        //创建时间
        public string CreateTime
        {
            // Times are strings as sent, not parsed.
            get; set;
        }

        //记录更新时间
        public string UpdateTime
        {
            get; set;
        }

        //【追号期数】
        public IList<ChaseIssueDetail> IssueDetail
        {
            get; set;
        }
    }
}
