namespace Lottery.ThridPlatform.Platforms.YaBo.Dto
{
    /// <summary>
    /// 分返回页的游戏投注记录 用时间查询
    /// </summary>
    public class GetGameOrdersRequest
    {
        /// <summary>
        /// 注单开始时间
        /// 如果时间是 2012-08-30 00:00:00则开始时间为：1346256000
        /// </summary>
        public long BeginTime { get; set; }

        /// <summary>
        /// 注单结束时间
        /// 如果时间是 2012-08-30 23:59:59则结束时间为：1346342399
        /// </summary>
        public long EndTime { get; set; }

        /// <summary>
        /// 开始页码 PageNum PageSize从1开始。
        /// </summary>
        public int PageNum { get; set; }

        /// <summary>
        /// 每页笔数 见表格--PageSize筛选
        /// </summary>
        public int PageSize { get; set; }
    }



}
