namespace Lottery.ThridPlatform.Platforms.Sg.Dto
{
    /// <summary>
    /// 账户提现响应
    /// </summary>
    public class WithdrawResp
    {

        /// <summary>
        /// 响应编号
        /// </summary>
        public string id { get; set; }

    }
}
