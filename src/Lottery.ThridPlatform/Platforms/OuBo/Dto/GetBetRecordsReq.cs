using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.OuBo.Dto
{
    /// <summary>
    /// 获取注单历史请求。
    /// </summary>
    internal class GetBetRecordsReq : IModel
    {
        /// <summary>
        /// 代理 id。
        /// </summary>
        public string agent { get; set; }

        /// <summary>
        /// 开始时间。
        /// 格式：yyyy-MM-dd HH:mm:ss。
        /// 可查询时间范围为当天时间之内。
        /// 开始时间必须小于等于截至时间。
        /// 传入开始时间与截至时间的时间差距不可超过 10 分钟。
        /// </summary>
        public string startDateTime { get; set; }

        /// <summary>
        /// 截至时间。
        /// 格式：yyyy-MM-dd HH:mm:ss。
        /// 可查询时间范围为当天时间之内。
        /// 截至时间必须大于等于开始时间。
        /// 传入开始时间与截至时间的时间差距不可超过 10 分钟。
        /// </summary>
        public string endDateTime { get; set; }

        /// <summary>
        /// 第几页（从 1 开始的页码）。
        /// </summary>
        public int pageNum { get; set; }

        /// <summary>
        /// 分页大小。最大支持到 1000。
        /// </summary>
        public int pageSize { get; set; }
    }
}
