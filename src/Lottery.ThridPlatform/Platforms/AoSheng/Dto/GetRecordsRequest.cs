using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.AoSheng.Dto
{
    /// <summary>
    /// 分页查询游戏记录
    /// </summary>
    public class GetRecordsRequest : IModel
    {
        /// <summary>
        /// APPKEY  必须传参
        /// </summary>
        public string AppKey { get; set; }

        /// <summary>
        /// 开始时间 格式时间戳  必须传参
        /// </summary>
        public long StartTime { get; set; }

        /// <summary>
        /// 结束时间 必须传参
        /// </summary>
        public long EndTime { get; set; }

        /// <summary>
        /// 被查询的页数  必须传参
        /// </summary>
        public int CurrentPage { get; set; }

        /// <summary>
        /// 查询的数量  必须传参 默认500
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// 验签字符串 必须传参
        /// </summary>
        public string VerifyStr { get; set; }
    }
}
