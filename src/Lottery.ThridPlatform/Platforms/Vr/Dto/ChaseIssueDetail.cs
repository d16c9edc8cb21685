/*
 * Describes one issue inside a chase order. It links the issue's own serial number back to its bet
 * order and tracks that issue's multiple and money.
 */
namespace Lottery.ThridPlatform.Platforms.Vr.Dto
{
    public class ChaseIssueDetail
    {
        //追号期数投注单流水号
        public string IssueSerialNumber
        {
            get; set;
        }

        //关联的订单流水号
        public string BetSerialNumber
        {
            get; set;
        }

        //状态（1：未投注，2：已投注，3：和局，4：已中奖，5：未中奖，6：
        //取消）
        public int State
        {
            get; set;
        }

        //当前倍数
        public int Multiple
        {
            get; set;
        }

        //当期金额
        public decimal CurrentAmount
        {
            get; set;
        }

        //累计金额
        public decimal AccumulationAmount
        {
            // A cumulative figure across issues, distinct from CurrentAmount for this issue alone.
            get; set;
        }
    }
}
