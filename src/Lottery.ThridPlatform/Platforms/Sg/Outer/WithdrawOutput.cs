namespace Lottery.ThridPlatform.Platforms.Sg.Outer
{
    /// <summary>
    /// Sg账户提现出参
    /// </summary>
    public class WithdrawOutput
    {
        /// <summary>
        /// true:success,false:fail
        /// </summary>
        public string ResultCode { get; set; }

        /// <summary>
        /// 错误讯息
        /// </summary>
        public string Message { get; set; }
    }
}
