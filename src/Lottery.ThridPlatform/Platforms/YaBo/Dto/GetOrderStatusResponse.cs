using System;

namespace Lottery.ThridPlatform.Platforms.YaBo.Dto
{
    /// <summary>
    /// 获取订单状态的返回 
    /// </summary>
    public class GetOrderStatusResponse
    {
        /// <summary>
        /// 订单状态 0:转账中,11:转账成功,12:转账失败
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 交易金额
        /// </summary>
        public int Money { get; set; }

        /// <summary>
        /// 交易单号 最长64位
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 在线 offline 未上线，online 已上线
        /// </summary>
        public string Type { get; set; }
    }
}
