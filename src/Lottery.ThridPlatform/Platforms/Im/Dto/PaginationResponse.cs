namespace Lottery.ThridPlatform.Platforms.Im.Dto
{
    /// <summary>
    /// Paging for GetBetListResponse. Pages start at 1, matching the checker that rejects Page
    /// below 1.
    /// </summary>
    public class PaginationResponse
    {
        /// <summary>
        /// 当前页码
        /// </summary>
        public int CurrentPage { get; set; }
        /// <summary>
        /// 总页数
        /// </summary>
        public int TotalPage { get; set; }
        /// <summary>
        /// 每页数量
        /// </summary>
        public int ItemPerPage { get; set; }
        /// <summary>
        /// 总数量
        /// </summary>
        public int TotalCount { get; set; }
    }
}
