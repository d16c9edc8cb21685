using Lottery.Api;
using Lottery.ThridPlatform.Sn;

namespace Lottery.ThridPlatform.Platforms.YaXing.Dto
{
    /// <summary>
    /// Times are preformatted strings; GetBetRecords writes them as yyyy-MM-dd HH:mm:ss with no
    /// time zone.
    /// </summary>
    public class BetRecordsRequest : IModel
    {
        /// <summary>
        /// 获取记录时间的开始时间
        /// </summary>
        public string Starttime { get; set; }
        /// <summary>
        /// 获取记录时间的结束时间
        /// </summary>
        public string EndTime { get; set; }
        /// <summary>
        /// 页码
        /// </summary>
        public int Pageindex { get; set; }
        /// <summary>
        /// 单页最大数量
        /// </summary>
        public int PageSize { get; set; }
    }
}
