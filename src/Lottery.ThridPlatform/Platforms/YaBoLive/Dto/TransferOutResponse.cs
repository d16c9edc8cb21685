/*
 * Reply data carrying the channel's transfer number in Withdraw.
 */
namespace Lottery.ThridPlatform.Platforms.YaBoLive.Dto
{
    public class TransferOutResponse
    {
        /// <summary>
        /// 渠道转账单号
        /// </summary>
        public string Withdraw { get; set; }
    }
}
