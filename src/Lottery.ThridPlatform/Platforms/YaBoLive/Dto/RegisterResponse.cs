using System;
namespace Lottery.ThridPlatform.Platforms.YaBoLive.Dto
{
    /// <summary>
    /// 注册账户返回
    /// </summary>
    public class RegisterResponse
    {
        /// <summary>
        /// 注册账单创建时间
        /// </summary>
        public String Create { get; set; }
    }
}
