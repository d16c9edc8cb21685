namespace Lottery.ThridPlatform.Platforms.CR.Dto
{
    /// <summary>
    /// 查询会员余额响应
    /// </summary>
    public class ChkMemberBalanceResp : ApiResponse
    {
        /// <summary>
        /// 会员id
        /// </summary>
        public string? memid { get; set; }
        /// <summary>
        /// 会员账号名称
        /// </summary>
        public string? memname { get; set; }
        /// <summary>
        /// 余额
        /// </summary>
        public string? balance { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        public string? currency { get; set; }
    }
}
