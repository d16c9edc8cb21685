using System;
using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.YaBoLive.Dto
{
    /// <summary>
    /// 注册账户
    /// </summary>
    public class RegisterRequest : IModel
    {
        /// <summary>
        /// 注册账户
        /// </summary>
        public String LoginName { get; set; }

        /// <summary>
        /// 登录密码
        /// MD5加密
        /// </summary>
        public String LoginPassword { get; set; }

        /// <summary>
        /// 销售登录
        /// </summary>
        public String NickName { get; set; }

        /// <summary>
        /// 盘口类型
        /// B1：印尼盘
        /// B2：欧盘
        /// B3：美盘
        /// B4：马来盘
        /// B5：香港盘
        /// </summary>
        public String OddType { get; set; }

        /// <summary>
        /// 语言类型
        /// </summary>
        public String Lang { get; set; }

        /// <summary>
        /// 时间戳
        /// </summary>
        public String Timestamp { get; set; } 
    }
}
