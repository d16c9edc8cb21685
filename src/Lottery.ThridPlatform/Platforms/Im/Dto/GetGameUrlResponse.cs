using System;

namespace Lottery.ThridPlatform.Platforms.Im.Dto
{
    /// <summary>
    /// 获取游戏链接响应
    /// </summary>
    public class GetGameUrlResponse : Response
    {
        /// <summary>
        /// 游戏链接
        /// </summary>
        public String GameUrl { get; set; }
    }
}
