using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.CR.Dto
{
    /// <summary>
    /// 创建会员账号请求
    /// </summary>
    public class CreateMemberReq : IModel
    {
        /// <summary>
        /// 请求的接口名称
        /// </summary>
        public string? method { get; set; }
        /// <summary>
        /// 会员密码
        /// </summary>
        public string? password { get; set; }
        /// <summary>
        /// 会员账号名称
        /// </summary>
        public string? memname { get; set; }
        /// <summary>
        /// 会员币种
        /// </summary>
        public string? currency { get; set; }
        public string? token { get; set; }
        /// <summary>
        /// 时间戳
        /// 格式：年-月-日 时:分:秒
        /// 范例: 2018-08-13 19:24:29
        /// </summary>
        public string? timestamp { get; set; }
    }
}
