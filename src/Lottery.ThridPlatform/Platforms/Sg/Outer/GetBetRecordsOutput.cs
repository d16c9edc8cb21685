namespace Lottery.ThridPlatform.Platforms.Sg.Outer
{
    /// <summary>
    /// 获取体育下注记录出参
    /// </summary>
    public class GetBetRecordsOutput
    {
        /// <summary>
        /// 起始时间
        /// </summary>
        public string StartDateTime { get; set; }

        /// <summary>
        /// 截止时间
        /// </summary>
        public string EndDateTime { get; set; }

        /// <summary>
        /// 一共多少笔资料
        /// </summary>
        public long Total { get; set; }

        /// <summary>
        /// 现在为第几页
        /// </summary>
        public int PageNum { get; set; }

        /// <summary>
        /// 每页数量
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// 玩家信息数据列表
        /// </summary>
        public BetRecordDto[] List { get; set; }
    }
}
