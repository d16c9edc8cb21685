using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.YaBo.Dto
{
    /// <summary>
    /// 查询余额
    /// </summary>
    public class GetBalaceRequest : IModel
    {
        /// <summary>
        /// 会员账号
        /// </summary>
        public string MemberId { get; set; }

        /// <summary>
        /// 会员密码
        /// </summary>
        public string MemberPwd { get; set; }

        /// <summary>
        /// 会员IP
        /// </summary>
        public string MemberIp { get; set; }
    }
}
