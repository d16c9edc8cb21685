using System;

namespace Lottery.ThridPlatform.Platforms.Bg.Dto
{
    /// <summary>
    /// Shared query model that the fish and video requests extend. UserIds, LoginIds and GameId
    /// take several values joined by "|", and leaving them empty queries every order of the
    /// merchant. PageIndex and PageSize are plain ints, so an unset value sends 0. StartTime and
    /// EndTime are strings, so the caller decides their format.
    /// </summary>
    public class BettingRequest : Lottery.Api.IModel
    {
        public string Random { get; set; }

        public string Digest { get; set; }

        public string Sn { get; set; }
        /// <summary>
        /// 查询相关会员的用户id 以竖杠”|”分隔,如果为空查询该商户下所有订单
        /// </summary>
        public string UserIds { get; set; }

        /// <summary>
        /// 查询相关会员的用户登录名 以竖杠”|”分隔,如果为空查询该商户下所有订单
        /// </summary>
        public string LoginIds { get; set; }

        /// <summary>
        /// 查询时间范围开始时间
        /// </summary>
        public string StartTime { get; set; }

        /// <summary>
        /// 查询时间范围结束时间
        /// </summary>
        public string EndTime { get; set; }

        /// <summary>
        /// 类型编码 1 体育赛事 2 彩票游戏 3视讯游戏，现版本参数不生效，后续支持。
        /// </summary>
        public string ModuleId { get; set; }

        /// <summary>
        /// 游戏编码 如果为空就取全部，多个用竖杠”|”分隔
        /// </summary>
        public string GameId { get; set; }

        /// <summary>
        /// 期号编码  查询单个期号的订单优先查询此值现版本参数不生效，后续支持。
        /// </summary>
        public string IssueId { get; set; }

        /// <summary>
        /// 玩法编码 如果为空就取全部，多个用竖杠”|”分隔 现版本参数不生效，后续支持。
        /// </summary>
        public string PlayId { get; set; }

        /// <summary>
        /// 编码 查询单个订单优先查询此值
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 当前索引
        /// </summary>
        public int PageIndex { get; set; }

        /// <summary>
        /// 每页大小
        /// </summary>
        public int PageSize { get; set; }

        public string Etag { get; set; }
        /// <summary>
        /// 代理账户 在后台层级管理能看到
        /// </summary>
        public string AgentLoginId { get; set; }

    }
}
