using Lottery.Api;
using System.Security.Cryptography.X509Certificates;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew.Dto
{
    /// <summary>
    /// 体育赛事 - 依照珍藏阅读码获取注单记录请求
    /// </summary>
    public class BetRecordByVersionRequest : IModel
    {
        /// <summary>
        /// 厂商标识符
        /// </summary>
        public string Vendor_id { get; set; }

        /// <summary>
        /// 注单珍藏阅读编号
        /// </summary>
        public long Version_key { get; set; }
    }
     
}
