using System;
using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.YaBoLive.Dto
{
    /// <summary>
    /// 用户登录
    /// </summary>
    public class LoginRequest : IModel
    {
        /// <summary>
        /// 账户
        /// </summary>
        public String LoginName { get; set; }

        /// <summary>
        /// 登录密码
        /// </summary>
        public String LoginPassword { get; set; }

        /// <summary>
        /// 设备(1:PC/2:H5)
        /// </summary>
        public String DeviceType { get; set; }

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
        /// 参见规范
        /// </summary>
        public String Lang { get; set; }

        /// <summary>
        /// 返回平台地址
        /// </summary>
        public String BackUrl { get; set; }

        /// <summary>
        /// 域名
        /// </summary>
        public String Domain { get; set; }

        /// <summary>
        /// 是否显示退出
        /// </summary>
        public String ShowExit { get; set; }

        /// <summary>
        /// 时间戳
        /// </summary>
        public String Timestamp { get; set; }
    }
}
