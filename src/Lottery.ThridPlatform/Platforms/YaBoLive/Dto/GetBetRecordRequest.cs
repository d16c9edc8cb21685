using System;
using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.YaBoLive.Dto
{
    /// <summary>
    /// 获取注单详情
    /// </summary>
    public class GetBetRecordRequest : IModel
    {
        /// <summary>
        /// 查询开始时间
        /// yyyy-MM-dd HH:mm:ss
        /// </summary>
        public String StartTime { get; set; }

        /// <summary>
        /// 查询结束时间
        /// yyyy-MM-dd HH:mm:ss
        /// </summary>
        public String EndTime { get; set; }

        /// <summary>
        /// 页码
        /// </summary>
        public int PageIndex { get; set; }

        /// <summary>
        /// 时间戳
        /// </summary>
        public String Timestamp { get; set; } 
    }
}
