using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.YaBoLive.Dto
{
    public class TransferRequest : IModel
    {
        /// <summary>
        /// 会员账号
        /// </summary>
        public string LoginName { get; set; }
        /// <summary>
        /// 转账金额,精确到小数点后 3 位
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 转账单号。唯一的参考编号由商户拟定
        /// </summary>
        public string TransferNo { get; set; }
        /// <summary>
        /// 10 位，秒级,要求商户与服务器时间相差不超过 600 秒
        /// </summary>
        public string Timestamp { get; set; }
    }
}
