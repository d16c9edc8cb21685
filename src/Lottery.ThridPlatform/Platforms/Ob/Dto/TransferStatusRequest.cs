namespace Lottery.ThridPlatform.Platforms.Ob.Dto
{
    /// <summary>
    /// 中心钱包-转账状态查询
    /// </summary>
    public class TransferStatusRequest : Lottery.Api.IModel
    {
        /// <summary>
        /// 订单号(平台方保证订单号的唯一+幂等性)
        /// </summary>
        public string TransferNo { get; set; }
        /// <summary>
        /// 游戏账号
        /// </summary>
        public string LoginName { get; set; }
        /// <summary>
        /// 时间戳(毫秒)
        /// </summary>
        public long Timestamp { get; set; }
    }
}
