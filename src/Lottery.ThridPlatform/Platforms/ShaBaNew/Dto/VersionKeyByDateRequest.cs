using Lottery.Api;
using System;
using System.Security.Cryptography.X509Certificates;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew.Dto
{
    /// <summary>
    /// 体育赛事 - 依赛事结算日期返回珍藏阅读码请求
    /// </summary>
    public class VersionKeyByDateRequest : IModel
    {
        /// <summary>
        /// 厂商标识符
        /// </summary>
        public string Vendor_id { get; set; }

        /// <summary>
        /// 赛事结算日期
        /// 请参考比赛结算日期，精准到秒
        /// 例如:yy-mm-dd hh:mm:ss
        /// </summary>
        public DateTime Winlost_date { get; set; }
    }
     
}
