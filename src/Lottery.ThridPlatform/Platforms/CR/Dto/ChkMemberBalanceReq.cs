using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.CR.Dto
{
    /// <summary>
    /// 查询会员余额请求
    /// </summary>
    internal class ChkMemberBalanceReq : IModel
    {
        /// <summary>
        /// 请求的接口名称
        /// </summary>
        public string? method { get; set; }
        /// <summary>
        /// 会员账号
        /// </summary>
        public string? memname { get; set; }
        public string? token { get; set; }
        /// <summary>
        /// 时间戳(GMT+8)
        /// </summary>
        public string? timestamp { get; set; }
    }
}
