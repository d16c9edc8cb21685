namespace Lottery.ThridPlatform.Platforms.Ob.Dto
{

    /// <summary>
    /// 注单投注公共返回体
    /// </summary>
    public class BetDetailCommonResponse
    {
        /// <summary>
        /// 投注金额
        /// </summary>
        public string BetAmount { get; set; }

        /// <summary>
        /// 玩法项，如让球盘主队或客队
        /// </summary>
        public string PlayOptionsId { get; set; }

        /// <summary>
        /// 玩法项名称，如让球主队或客队中文名，取值请参考玩法项对应表
        /// </summary>
        public string PlayOptionName { get; set; }

        /// <summary>
        /// 玩法名称，取值请参考玩法对应表
        /// </summary>
        public string PlayName { get; set; }

        /// <summary>
        /// 投注赔率
        /// </summary>
        public string OddsValue { get; set; }
    }
}
