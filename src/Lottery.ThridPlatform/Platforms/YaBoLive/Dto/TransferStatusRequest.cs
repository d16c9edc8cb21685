/*
 * Input to GetTransferStatus, which sends all three values and prefixes LoginName with the
 * merchant code before posting.
 */
using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.YaBoLive.Dto
{
    public class TransferStatusRequest : IModel
    {
        /// <summary>
        /// 转账单号，必填，由平台流水号，非商户拟定的[交易单号]
        /// </summary>
        public string TransferNo { get; set; }
        /// <summary>
        /// 会员账号，必填
        /// </summary>
        public string LoginName { get; set; }
        /// <summary>
        /// 10位，秒级，必填，要求商户时间与服务器时间相差不超过600秒
        /// </summary>
        public string Timestamp { get; set; }
    }
}
