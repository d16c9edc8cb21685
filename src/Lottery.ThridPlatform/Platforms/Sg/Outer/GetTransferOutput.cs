namespace Lottery.ThridPlatform.Platforms.Sg.Outer
{
    /// <summary>
    /// SG场馆转账详情出参
    /// </summary>
    public class GetTransferOutput
    {

        /// <summary>
        /// 转账单号
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 状态 0 拒绝 1 同意 2 尚未决定
        /// </summary>
        public int accept { get; set; }

        /// <summary>
        /// 状态 0 失败 1 成功 2 进行中
        /// </summary>
        public int status { get; set; }
    }
}
