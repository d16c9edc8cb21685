using Lottery.Api;
using System;
using System.Security.Cryptography.X509Certificates;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew.Dto
{
    /// <summary>
    /// 体育赛事 - 根据时间类型取得指定时间注单记录请求
    /// </summary>
    public class BetRecordsRequest : IModel
    {
        /// <summary>
        /// 厂商标识符
        /// </summary>
        public string Vendor_id { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime Start_date { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime End_date { get; set; }

        /// <summary>
        /// 时间类型
        /// 1、投注时间，2、结算时间
        /// </summary>
        public int Time_type { get; set; }
    }
     
}
