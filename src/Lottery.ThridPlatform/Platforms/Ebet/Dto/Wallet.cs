namespace Lottery.ThridPlatform.Platforms.Ebet.Dto
{
    /// <summary>
    /// 钱包
    /// </summary>
    public class Wallet
    {
        /// <summary>
        /// 钱包类型
        /// </summary>
        public string TypeId { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public string Money { get; set; }
    }
}
