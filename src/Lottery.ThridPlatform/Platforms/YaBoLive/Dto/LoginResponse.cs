using System;
namespace Lottery.ThridPlatform.Platforms.YaBoLive.Dto
{
    /// <summary>
    /// 登录返回
    /// </summary>
    public class LoginResponse
    {
        /// <summary>
        /// 响应地址
        /// </summary>
        public String Url { get; set; }
    }
}
