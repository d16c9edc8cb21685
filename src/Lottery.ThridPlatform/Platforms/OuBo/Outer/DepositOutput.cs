namespace Lottery.ThridPlatform.Platforms.OuBo.Outer
{
    /// <summary>
    /// 会员额度转入输出。
    /// </summary>
    public class DepositOutput
    {
        /// <summary>
        /// 结果码：0 代表成功。
        /// </summary>
        public string ResultCode { get; set; }
        /// <summary>
        /// The message the platform returns alongside ResultCode.
        /// </summary>
        public string Message { get; set; }
    }
}
