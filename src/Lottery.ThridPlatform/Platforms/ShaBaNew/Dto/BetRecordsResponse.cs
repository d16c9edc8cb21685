using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew.Dto
{
    /// <summary>
    /// 体育赛事 - 注单记录响应
    /// </summary>
    public class BetRecordsResponse
    {

        /// <summary>
        /// 最后一笔注单珍藏阅读编号
        /// </summary>
        public long Last_version_key { get; set; }

        /// <summary>
        /// 注单详情
        /// </summary>
        public List<BetDetail> BetDetails { get;set; } 
    }
     
}
