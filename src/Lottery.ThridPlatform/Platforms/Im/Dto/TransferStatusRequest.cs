/*
 * Request body for asking IM about one earlier transfer, identified by merchant, player, wallet
 * and the operator's transaction id.
 */
namespace Lottery.ThridPlatform.Platforms.Im.Dto
{
    public class TransferStatusRequest : Lottery.Api.IModel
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
        /// Product wallet code; ImPlatform passes "401" unless the caller gives another.
        /// </summary>
        public string ProductWallet { get; set; }
        /// <summary>
        /// 营运商对该笔交易的唯一交易码
        /// </summary>
        public string TransactionId { get; set; }
    }
}
