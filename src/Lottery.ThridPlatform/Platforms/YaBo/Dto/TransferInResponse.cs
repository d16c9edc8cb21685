namespace Lottery.ThridPlatform.Platforms.YaBo.Dto
{
    /// <summary>
    /// 上分结果
    /// </summary>
    public class TransferInResponse
    {
        /// <summary>
        /// 转入金额
        /// </summary>
        public int TransferIn { get; set; }

        /// <summary>
        /// 平台的余额
        /// </summary>
        public decimal Balance { get; set; }
    }
}
