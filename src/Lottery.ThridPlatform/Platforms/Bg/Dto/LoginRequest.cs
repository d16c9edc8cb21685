using System;

namespace Lottery.ThridPlatform.Platforms.Bg.Dto
{
    /// <summary>
    /// 用户登录请求数据
    /// </summary>
    public class LoginRequest : Lottery.Api.IModel
    {
        /// <summary>
        /// 随机数
        /// </summary>
        public string Random { get; set; }
        /// <summary>
        /// 编码后数据
        /// </summary>
        public string Digest { get; set; }

        /// <summary>
        /// 商户号 (现金会员端)
        /// </summary>
        public string Sn { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string LoginId { get; set; }

        /// <summary>
        /// 语言
        /// </summary>
        public string Locale { get; set; }


        

        /// <summary>
        /// 是否手机版 1手机版 0 PC网页版 不传时默认为 0
        /// </summary>
        public int? IsMobileUrl { get; set; }

        /// <summary>
        /// 是http或https游戏登录网址(默认 0) 0 Http网址 1 Https网址
        /// </summary>
        public int? IsHttpsUrl { get; set; }
    }
}
