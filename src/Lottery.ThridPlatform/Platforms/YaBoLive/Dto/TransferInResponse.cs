using System;
namespace Lottery.ThridPlatform.Platforms.YaBoLive.Dto
{
    /// <summary>
    /// 账户转账-转入返回
    /// </summary>
    public class TransferInResponse
    {
        /// <summary>
        /// 转账后余额
        /// </summary>
        public String Deposit { get; set; }
    }
}
