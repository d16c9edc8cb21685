using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Ob.Dto
{
    /// <summary>
    /// 查询注单响应主体
    /// </summary>
    public class GetBetRecordResponse : Response
    {
        /// <summary>
        /// 每页记录数
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// 页码，第几页
        /// </summary>
        public int PageIndex { get; set; }

        /// <summary>
        /// 总记录数
        /// </summary>
        public int TotalRecord { get; set; }

        /// <summary>
        /// 总页数
        /// </summary>
        public int TotalPage { get; set; }

        /// <summary>
        /// 注单信息
        /// </summary>
        public List<BetRecode> Record { get; set; }


    }
}
