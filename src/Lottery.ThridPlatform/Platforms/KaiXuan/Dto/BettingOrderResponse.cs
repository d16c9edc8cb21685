namespace Lottery.ThridPlatform.Platforms.KaiXuan.Dto
{
    /// <summary>
    /// 下注查询响应
    /// </summary>
    public class BettingOrderResponse
    {
        /// <summary>
        /// 错误码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 获取订单条数
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        ///服务器端拉单开始时间
        /// </summary>
        public string ServerStartTime { get; set; }
        /// <summary> 
        /// 服务器端拉单结束时间
        /// </summary>
        public string ServerEndTime { get; set; }
        /// <summary>
        /// 投注列表
        /// </summary> 
        public BettingOrderList List { get; set; }
    }
}
