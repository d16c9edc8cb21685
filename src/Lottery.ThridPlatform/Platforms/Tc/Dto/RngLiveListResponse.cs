/*
 * Response shape for live-betting records: status fields plus paging and record details.
 */
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Tc.Dto
{
    public class RngLiveListResponse : ResponseModel
    {
        public PageInfoDto Page_Info { get; set; }
        public List<RngLiveListDto> Details { get; set; }
    }
}
