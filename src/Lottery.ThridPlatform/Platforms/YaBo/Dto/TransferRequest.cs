using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.YaBo.Dto
{
    /// <summary>
    /// 上分 下分的基本请求
    /// </summary>
    public class TransferRequest:Request
    {
        /// <summary>
        /// 交易金额 精确到小数后两位
        /// </summary>
        public int Money { get; set; }

        /// <summary>
        /// 交易单号
        /// </summary>
        public string OrderId { get; set; }
    }
}
