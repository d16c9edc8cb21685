namespace Lottery.ThridPlatform.Platforms.Tc.Dto
{
    public class PageInfoDto
    {
        /// <summary>
        /// 【页数】
        /// </summary>
        public int TotalPage { get; set; }
        /// <summary>
        /// 【当前页】
        /// </summary>
        public int CurrentPage { get; set; }
        /// <summary>
        /// 【总数】
        /// </summary>
        public string TotalCount { get; set; }
    }

}
