namespace Lottery.ThridPlatform.Platforms.OuBo.Outer
{
    /// <summary>
    /// 获取注单历史输出。
    /// </summary>
    public class BetRecordOutput
    {
        /// <summary>
        /// 总数
        /// </summary>
        public long Total { get; set; }
        /// <summary>
        /// 第几页
        /// </summary>
        public int PageNum { get; set; }
        /// <summary>
        /// 分页大小
        /// </summary>
        public int PageSize { get; set; }
        /// <summary>
        /// 注单记录
        /// </summary>
        public BetRecordDto[] List { get; set; }

        /// <summary>
        /// List starts empty so callers can enumerate it even when the platform returns no records.
        /// </summary>
        public BetRecordOutput()
        {
            List = [];
        }
    }
}
