using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.YaBo.Dto
{
    /// <summary>
    /// 获取订单状态
    /// </summary>
    public class GetOrderStatusRequest:IModel
    {
        /// <summary>
        /// 会员账号
        /// </summary>
        public string MemberId { get; set; }

        /// <summary>
        /// 交易单号 最长64位
        /// </summary>
        public string OrderId { get; set; }
    }
}
