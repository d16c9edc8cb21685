namespace Lottery.ThridPlatform.Platforms.Ob.Dto
{

    /// <summary>
    /// ZR返回体
    /// </summary>
    public class BetZrResponse
    {
        /// <summary>
        /// 投注结果（1 顺门 2 对门）
        /// </summary>
        public string BetFlag { get; set; }

        /// <summary>
        /// 判决结果，(1 顺门 2 对门 3 和 4 顺门对4 7 对门对 8 顺门购买平 9 对门购买平  11 可退款 12 免佣顺门 13 免佣对门 14 顺庄对 15 顺闲对 16 顺购庄对 17 顺购闲对 19 顺门购买对子 20 顺门购买免佣 21 顺门和 22 对门和),如果为营销局，返回null。
        /// </summary>
        public string JudgeResult { get; set; }

        /// <summary>
        /// 靴号
        /// </summary>
        public string BootNo { get; set; }

        /// <summary>
        /// 设备ID
        /// </summary>
        public string DeviceId { get; set; }

        /// <summary>
        /// 记录类型(0:普通 1:退款 2:取消 3:盈含退 4:取消中退款 5:下注撤销, 7:本地撤销 8:投注待处理 9:投注未确定 10:队列投注失败 11:游戏超时未投 )
        /// </summary>
        public string RecordType { get; set; }

        /// <summary>
        /// 对战模式:1 庄闲对 2 龙虎斗 3 骰宝 4 牛牛 5 番摊 8 色碟 9 三公 10 炸金花 11 保险 12 牌九 13 射龙门
        /// </summary>
        public string GameMode { get; set; }

        /// <summary>
        /// 荷官名称
        /// </summary>
        public string DealerName { get; set; }

        /// <summary>
        /// 判决结果(1 顺门 2 对门 3 和 4 顺门对 7 对门对 8 顺门购买平 9 对门购买平  11 可退款 12 免佣顺门 13 免佣对门 14 顺庄对 15 顺闲对 16 顺购庄对 17 顺购闲对 19 顺门购买对子 20 顺门购买免佣 21 顺门和 22 对门和 30 庄对 BANKER_PAIR 31 庄 BANKER 32 庄大 BANKER_BIG 33 庄小 BANKER_SMALL 34 闲对 PLAYER_PAIR 35 闲 PLAYER 36 闲大 PLAYER_BIG 37 闲小 PLAYER_SMALL 38 和 TIE 39 任意对子)
        /// </summary>
        public string JudgeResultCn { get; set; }

        /// <summary>
        /// 判决结果位数值对应玩法(如庄-1位;闲-2位,庄对-3位,闲对-4位，和-5位，任意对子-6位，如果,如果为营销局，返回null
        /// </summary>
        public string JudgeResult1 { get; set; }
    }
}
