namespace Lottery.ThridPlatform.Platforms.KaiXuan.Dto
{
    /// <summary>
    /// 获取余额响应
    /// </summary>
    public class GetBalanceResponse
    {
        /// <summary>
        /// 错误码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 带分余额
        /// </summary>
        public string TotalMoney { get; set; }
        /// <summary>
        /// 可下分余额
        /// </summary>
        public string FreeMoney { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }
    }
}
