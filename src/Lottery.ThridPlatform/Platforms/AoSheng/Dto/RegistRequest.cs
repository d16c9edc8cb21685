using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.AoSheng.Dto
{
    /// <summary>
    /// 注册请求
    /// </summary>
    public class RegistRequest : IModel
    {
        /// <summary>
        /// app的唯一key  必须传参
        /// </summary>
        public string AppKey { get; set; }

        /// <summary>
        /// 玩家用户名 必须传参
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// 玩家真实名 必须传参
        /// </summary>
        public string RealName { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public string Sex { get; set; }

        /// <summary>
        /// 生日
        /// </summary>
        public string Birthday { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        public string CellPhoneNumber { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 站点编号
        /// </summary>
        public string SiteNumber { get; set; }
        /// <summary>
        /// 验签字符串 必须传参
        /// </summary>
        public string VerifyStr { get; set; }
    }
}
