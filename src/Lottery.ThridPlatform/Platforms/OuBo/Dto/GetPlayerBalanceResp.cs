namespace Lottery.ThridPlatform.Platforms.OuBo.Dto
{
    /// <summary>
    /// 获取会员余额响应。
    /// </summary>
    internal class GetPlayerBalanceResp
    {
        /// <summary>
        /// 获取记录数目
        /// </summary>
        public int count { get; set; }

        /// <summary>
        /// 信息列表
        /// </summary>
        public PlayerBalanceInfo[] list { get; set; }
    }

    /// <summary>
    /// 返回余额信息。
    /// </summary>
    internal class PlayerBalanceInfo
    {
        /// <summary>
        /// 会员名称
        /// </summary>
        public string player { get; set; }
        /// <summary>
        /// 余额
        /// </summary>
        public string amount { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        public string currency { get; set; }
    }
}
