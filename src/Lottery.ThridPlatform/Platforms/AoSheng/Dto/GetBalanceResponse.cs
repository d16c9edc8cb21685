namespace Lottery.ThridPlatform.Platforms.AoSheng.Dto
{
    /// <summary>
    /// 查询玩家游戏主账户余额
    /// </summary>
    public class GetBalanceResponse
    {
        /// <summary>
        /// 可用余额
        /// </summary>
        public string Money { get; set; }

        /// <summary>
        /// 币种类型
        /// </summary>
        public string CurrencyType { get; set; }
    }
}
