namespace Lottery.ThridPlatform.Platforms.Ob.Dto
{
    /// <summary>
    /// 中心钱包-转账状态查询返回
    /// </summary>
    public class TransferStatusResponse : Response
    {
        /// <summary>
        /// 金额(最多保留两位小数)
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 订单号(后台自动生成，对应注单里的第三方外部订单号)
        /// </summary>
        public string TransferNo { get; set; }
        /// <summary>
        /// 返回转账结果
        /// </summary>
        public int TransferStatus { get; set; }
    }
}
