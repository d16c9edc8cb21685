namespace Lottery.ThridPlatform.Platforms.AoSheng.Dto
{
    /// <summary>
    /// 获取订单状态
    /// </summary>
    public class GetOrderResponse
    {
        /// <summary>
        /// 游戏数据 流水号
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 是否成功（succ，fail，ing,0,2）
        /// </summary>
        public string ChangeType { get; set; }

        /// <summary>
        /// 余额数据
        /// </summary>
        public string BalanceAfterTheChange { get; set; }
    }
}
