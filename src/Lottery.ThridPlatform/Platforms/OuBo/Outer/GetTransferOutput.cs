namespace Lottery.ThridPlatform.Platforms.OuBo.Outer
{
    /// <summary>
    /// 转账查询输出。
    /// </summary>
    public class GetTransferOutput
    {

        /// <summary>
        /// 会员余额（变动前）
        /// </summary>
        public decimal PlayerCreditBefore { get; set; }

        /// <summary>
        /// 会员余额（变动后）
        /// </summary>
        public decimal PlayerCreditAfter { get; set; }

        /// <summary>
        /// 代理余额（变动前）
        /// </summary>
        public decimal AgentCreditBefore { get; set; }
        /// <summary>
        /// 代理余额（变动后）
        /// </summary>
        public decimal AgentCreditAfter { get; set; }

        /// <summary>
        /// 处理状态
        /// 0：成功
        /// 1：处理中
        /// 2：失败
        /// </summary>
        public int TransferState { get; set; }

        /// <summary>
        /// 处理时间
        /// </summary>
        public DateTime TransferTime { get; set; }
    }
}
