using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.Ebet.Dto
{
    /// <summary>
    /// 查询转账状态
    /// </summary>
    public class TransferStatusRequest : IModel
    {
        /// <summary>
        /// Required by CheckTransferStatusRequest along with rechargeReqId.
        /// </summary>
        public string channelId { get; set; }

        /// <summary>
        /// 充值请求单号
        /// </summary>
        public string rechargeReqId { get; set; }

        /// <summary>
        ///签名
        /// </summary>
        public string signature { get; set; }
        /// <summary>
        /// 币种，不传表示CNY人民币
        /// </summary>
        public string currency { get; set; }
    }
}
