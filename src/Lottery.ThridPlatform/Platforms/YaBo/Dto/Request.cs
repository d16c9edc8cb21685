using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.YaBo.Dto
{
    /// <summary>
    /// 基本请求
    /// </summary>
    public class Request:IModel
    {
        /// <summary>
        /// 会员账号
        /// </summary>
        public string MemberId { get; set; }

        /// <summary>
        /// 会员名称
        /// </summary>
        public string MemberName { get; set; }

        /// <summary>
        /// 会员密码
        /// </summary>
        public string MemberPwd { get; set; }

        /// <summary>
        /// m 返回手机版 pc 返回pc版
        /// </summary>
        public string DeviceType { get; set; }

        /// <summary>
        /// 会员IP
        /// </summary>
        public string MemberIp { get; set; }
    }
}
