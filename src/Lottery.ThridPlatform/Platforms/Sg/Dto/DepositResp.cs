namespace Lottery.ThridPlatform.Platforms.Sg.Dto
{
    /// <summary>
    /// 账户充值响应
    /// </summary>
    public class DepositResp
    {

        /// <summary>
        /// 响应编号
        /// </summary>
        public string id { get; set; }

    }
}
