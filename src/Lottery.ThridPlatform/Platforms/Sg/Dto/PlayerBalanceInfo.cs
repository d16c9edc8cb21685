namespace Lottery.ThridPlatform.Platforms.Sg.Dto
{

    /// <summary>
    /// 玩家余额信息
    /// </summary>
    internal class PlayerBalanceInfo
    {

        /// <summary>
        /// 玩家
        /// </summary>
        public string player { get; set; }

        /// <summary>
        /// 余额
        /// </summary>
        public string amount { get; set; }

        /// <summary>
        /// 币种
        /// </summary>
        public string currency { get; set; }
    }
}
