using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.Sg.Dto
{
    /// <summary>
    /// 体育下注分页查询接口请求
    /// </summary>
    internal class GetBetRecordsReq : IModel
    {
        /// <summary>
        /// 限定查询玩家名称， 不包含名称中 -{代理商国际电码}
        /// </summary>
        public string username { get; set; }

        /// <summary>
        /// 平台统计日（用于区分同一个账号经过多段时间同局号，如果要用，参见api v1-文件-总网摘要-结算日期
        /// </summary>
        public string date { get; set; }

        /// <summary>
        /// 	开奖时间,以拉条为主, 如 2022-05-28 04:47:25
        ///查询区间为 1小时 以内
        ///用 settledTime 查询则 页码 从 1 开始
        /// </summary>
        public string settledTime { get; set; }

        /// <summary>
        /// 页码
        /// </summary>
        public int page { get; set; }

    }
}
