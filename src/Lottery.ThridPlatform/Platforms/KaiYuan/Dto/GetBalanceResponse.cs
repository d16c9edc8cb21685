namespace Lottery.ThridPlatform.Platforms.KaiYuan.Dto
{
    public class GetBalanceResponse
    {
        /// <summary>
        /// 错误码 0表示成功,GetErrorMessage
        /// </summary>
        /// <value>The code.</value>
        public string Code { get; set; }

        /// <summary>
        /// 总余额,余额,余额
        /// </summary>
        public string TotalMoney { get; set; }

        /// <summary>
        /// 可用余额,可用额度
        /// </summary>
        public string FreeMoney { get; set; }

        /// <summary>
        /// 账号状态 1是启用 0是禁用
        /// </summary>
        /// <value>The status.</value>
        public string Status { get; set; }
    }
}
