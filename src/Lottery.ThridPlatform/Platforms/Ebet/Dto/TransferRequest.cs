using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.Ebet.Dto
{
    /// <summary>
    /// 转账
    /// </summary>
    public class TransferRequest : IModel
    {
        /// <summary>
        /// Player account. Its value is part of the signed text together with timestamp.
        /// </summary>
        public string username { get; set; }

        /// <summary>
        /// Channel ID as a string, unlike PlayerLaunchRequest, where it is an int.
        /// </summary>
        public string channelId { get; set; }

        /// <summary>
        /// 转账金额(TypeId=1,负数表示扣款)(TypeId=2，不可为负数，转账金额必须大于等于0)
        /// </summary>
        public decimal money { get; set; }

        /// <summary>
        /// 充值请求单号(长度 20~30 字元)
        /// </summary>
        public string rechargeReqId { get; set; }

        /// <summary>
        ///签名(RSA(username+timestamp, PriKey))
        /// </summary>
        public string signature { get; set; }

        /// <summary>
        /// 当前时间(yyyyMMddHHmmss)
        /// </summary>
        public string timestamp { get; set; }
        /// <summary>
        /// 币种，不传表示CNY人民币
        /// </summary>
        public string currency { get; set; }

        /// <summary>
        /// 1:从商户端钱包转帐到EBET钱包，
        /// 2:从EBET钱包转帐到商户端钱包
        /// </summary>
        public int typeId { get; set; }
    }
}
