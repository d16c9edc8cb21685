namespace Lottery.ThridPlatform.Platforms.YaBo.Dto
{
    /// <summary>
    /// 下分结果
    /// </summary>
    public class TransferOutResponse
    {
        /// <summary>
        /// 转出金额
        /// </summary>
        public int TransferOut { get; set; }

        /// <summary>
        /// 平台的余额
        /// </summary>
        public decimal Balance { get; set; }
    }
}
