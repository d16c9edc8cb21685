using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Im.Dto
{
    /// <summary>
    /// 获取注单响应
    /// </summary>
    public class GetBetListResponse : Response
    {
        /// <summary>
        /// 注单列表
        /// </summary>
        public List<BetResult> Result { get; set; }

        /// <summary>
        /// 分页信息
        /// </summary>
        public PaginationResponse Pagination { get; set; }
    }

}
