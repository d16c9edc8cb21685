namespace Lottery.ThridPlatform.Platforms.OuBo.Dto
{
    /// <summary>
    /// 转账查询响应。
    /// </summary>
    public class GetPlayerTransferResp
    {
        /// <summary>
        /// 会员余额（变动前）
        /// </summary>
        public decimal playerCreditBefore { get; set; }

        /// <summary>
        /// 会员余额（变动后）
        /// </summary>
        public decimal playerCreditAfter { get; set; }

        /// <summary>
        /// 代理余额（变动前）
        /// </summary>
        public decimal agentCreditBefore { get; set; }
        /// <summary>
        /// 代理余额（变动后）
        /// </summary>
        public decimal agentCreditAfter { get; set; }

        /// <summary>
        /// 处理状态
        /// 0：成功
        /// 1：处理中
        /// 2：失败
        /// </summary>
        public int transferState { get; set; }

        /// <summary>
        /// 处理时间
        /// </summary>
        public DateTime transferTime { get; set; }
    }
}
