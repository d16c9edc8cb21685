namespace Lottery.ThridPlatform.Platforms.Ebet.Dto
{
    /// <summary>
    /// A single bet item inside one order of BetHistoriesDto.
    /// </summary>
    public class BetMap
    {
        /// <summary>
        /// 下注單項
        /// </summary>
        public string BetType { get; set; }

        /// <summary>
        /// 投注號碼
        /// </summary>
        public int[] BetNumber { get; set; }

        /// <summary>
        /// 下注金额
        /// </summary>
        public decimal BetMoney { get; set; }

        /// <summary>
        /// 下注类型区间
        /// </summary>
        public string BetTypeInterval { get; set; }

        /// <summary>
        /// 骰寶投注骰子
        /// </summary>
        public int[] BetDice { get; set; }
    }
}
