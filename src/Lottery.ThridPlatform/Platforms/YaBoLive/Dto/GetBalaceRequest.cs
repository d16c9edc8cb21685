using System;
using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.YaBoLive.Dto
{
    /// <summary>
    /// 获取账户余额
    /// </summary>
    public class GetBalaceRequest : IModel
    {
        /// <summary>
        /// 账户
        /// </summary>
        public String LoginName { get; set; }
        /// <summary>
        /// 时间戳
        /// </summary>
        public String Timestamp { get; set; } 
    }
}
