using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.Tc.Dto
{
    /// <summary>
    /// Used for both settled and unsettled queries, and only Method selects which. Page stays 0 if
    /// unset.
    /// </summary>
    public class SportListRequest : IModel
    {
        /// <summary>
        /// 【数值常数】*
        /// </summary>
        public string Method { get; set; }

        /// <summary>
        /// 【查询时间】在提出申请数据之前现在15分钟的时间 Time UTC+0之间的最大时差范围内1个小时， 时差范围内的时间段，所以你得到的数据，
        /// 例如：19-10-16 11:10 至 12:10 沙巴体育:esb.db1、皇冠体育:boss.db1、Canbet:challenge.db1、完胜体育:wsports.db1、 聚宝体育:jspace.db1、Bingo游戏:ibc2bing.db1 ，*
        /// </summary>
        public string Batch_name { get; set; }

        /// <summary>
        /// 第几页
        /// </summary>
        public int Page { get; set; }
    }

}
