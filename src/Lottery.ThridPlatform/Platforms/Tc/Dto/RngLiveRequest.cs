using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.Tc.Dto
{
    /// <summary>
    /// Page is an int that stays 0 if unset. TcPlatform.GetRngLiveList passes 1 unless told
    /// otherwise.
    /// </summary>
    public class RngLiveRequest : IModel
    {
        /// <summary>
        /// 【数值常数】*
        /// </summary>
        public string Method { get; set; }

        /// <summary>
        /// 【查询时间】在提出申请数据之前现在15分钟的时间 Time UTC+0之间的最大时差范围内1个小时，
        /// 时差范围内的时间段，所以你得到的数据，
        /// 例如： 19-10-16 11:10 至 12:10  海鲜直播:airlive.db1、证券直播:arslive.db1、竞速博彩直播:betlive.db1   ，*
        /// </summary>
        public string Batch_name { get; set; }
        /// <summary>
        /// 第几页
        /// </summary>
        public int Page { get; set; }
    }

}
