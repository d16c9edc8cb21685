namespace Lottery.ThridPlatform.Platforms.Bg.Dto
{
    /// <summary>
    /// BizId repeats the transfer's business number, so a reply can be matched to the
    /// TransferRequest that carried it. Amount is decimal? here but a string on the request.
    /// </summary>
    public class Response<T>
    {
        /// <summary>
        ///用户登录名
        /// </summary>
        public string LoginId { get; set; }

        /// <summary>
        /// 用户UUID
        /// </summary>
        public string Uuid { get; set; }
        /// <summary>
        /// 商户号
        /// </summary>       
        public string Sn { get; set; }
     /// <summary>
     /// 操作金额
     /// </summary>
        public decimal? Amount { get; set; }

       
        /// <summary>
        /// 余额
        /// </summary>
        public decimal? MainWallet { get; set; }

        /// <summary>
        /// 流水业务编号: 用于防止订单重复引发
        /// </summary>
        public string BizId { get; set; }
    }
}
