using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.AoSheng.Dto
{
    /// <summary>
    /// 获取订单状态
    /// </summary>
    public class GetOrderRequest : IModel
    {
        /// <summary>
        /// app的唯一key  必须传参
        /// </summary>
        public string AppKey { get; set; }

        /// <summary>
        /// 游戏数据 流水号   必须传参
        /// </summary>
        public string FlowNumber { get; set; }

        /// <summary>
        /// 验签字符串 必须传参
        /// </summary>
        public string VerifyStr { get; set; }
    }
}
