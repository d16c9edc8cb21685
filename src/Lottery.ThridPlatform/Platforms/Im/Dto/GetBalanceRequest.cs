namespace Lottery.ThridPlatform.Platforms.Im.Dto
{
    /// <summary>
    /// Serialized as the JSON body of the balance call. CheckGetBalanceRequest requires all three
    /// fields.
    /// </summary>
    public class GetBalanceRequest : Lottery.Api.IModel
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
    }
}
