namespace Lottery.ThridPlatform.Platforms.Sg.Outer
{
    /// <summary>
    /// Sg账户充值出参
    /// </summary>
    public class DepositOutput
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
