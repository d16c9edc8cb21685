namespace Lottery.ThridPlatform.Platforms.Im.Dto
{
    /// <summary>
    /// Amount is sent as a JSON number with no sign or range check before posting. TransactionId is
    /// what a later status query uses.
    /// </summary>
    public class TransferRequest : Lottery.Api.IModel
    {
        /// <summary>
        /// 营运商标识码
        /// </summary>
        public string MerchantCode { get; set; }

        /// <summary>
        /// 会员账号
        /// </summary>
        public string PlayerId { get; set; }

        /// <summary>
        /// 产品钱包类型
        /// </summary>
        public string ProductWallet { get; set; }

        /// <summary>
        /// 转账金额 ( 元 ) 目前只支持充值
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 营运商对该笔交易的唯一交易码
        /// </summary>
        public string TransactionId { get; set; }
    }
}
