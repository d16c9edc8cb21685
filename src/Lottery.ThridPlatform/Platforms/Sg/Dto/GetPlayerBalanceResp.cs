namespace Lottery.ThridPlatform.Platforms.Sg.Dto
{

    /// <summary>
    /// 获取平台余额的发出值
    /// </summary>
    internal class GetPlayerBalanceResp
    {

        /// <summary>
        /// 余额
        /// </summary>
        public decimal balance { get; set; }
    }
}
