namespace Lottery.ThridPlatform.Platforms.Im.Dto
{
    /// <summary>
    /// A "P" status is settled later through CheckTransferStatus with the same TransactionId.
    /// </summary>
    public class TransferResponse : Response
    {
        /// <summary>
        /// 转账结果 ( “S” 表示成功 ; “F” 表示失败 ; “P” 表示处理中)
        /// </summary>
        public string Status { get; set; }
    }
}
