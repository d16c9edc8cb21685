namespace Lottery.ThridPlatform.Platforms.YaBoLive.Dto
{
    public class TransferStatusResponse
    {
        /// <summary>
        /// 平台转账单号
        /// </summary>
        public string TradeNo { get; set; }
        /// <summary>
        /// 转账金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 转账状态，若存在异常问题请核对交易并联系渠道方
        /// </summary>
        public string TransferStatus { get; set; }
    }
}
