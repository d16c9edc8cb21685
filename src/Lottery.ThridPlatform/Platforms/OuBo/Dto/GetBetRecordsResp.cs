namespace Lottery.ThridPlatform.Platforms.OuBo.Dto
{
    /// <summary>
    /// 获取注单历史响应。
    /// </summary>
    internal class GetBetRecordsResp
    {
        /// <summary>
        /// 开始时间。格式：yyyy-MM-dd HH:mm:ss。
        /// </summary>
        public string startDateTime { get; set; }

        /// <summary>
        /// 截至时间。格式：yyyy-MM-dd HH:mm:ss。
        /// </summary>
        public string endDateTime { get; set; }

        /// <summary>
        /// 总数
        /// </summary>
        public long total { get; set; }

        /// <summary>
        /// 第几页
        /// </summary>
        public int pageNum { get; set; }

        /// <summary>
        /// 分页大小
        /// </summary>
        public int pageSize { get; set; }

        /// <summary>
        /// 注单记录
        /// </summary>
        public OuBoBetRecord[] list { get; set; }
    }
}
