using Lottery.ThridPlatform.Platforms.YunJi.Dto;
using System;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.AoSheng.Dto
{
    /// <summary>
    /// 分页查询游戏记录
    /// </summary>
    public class GetRecordsResponse
    {
        /// <summary>
        /// 下注记录
        /// </summary>
        public int Records { get; set; }

        /// <summary>
        /// 当前页
        /// </summary>
        public int CurrentPage { get; set; }

        public int PageSize { get; set; }

        public int Total { get; set; }

        /// <summary>
        /// Typed as the YunJi Rows, not the Rows class declared below. The full namespace keeps the
        /// two apart, so each record binds to the YunJi shape.
        /// </summary>
        public List<Lottery.ThridPlatform.Platforms.YunJi.Dto.Rows> Rows { get; set; }
    }

    /// <summary>
    /// One game record. Amounts and bet time are nullable, so fields missing from the JSON stay
    /// null instead of becoming zero or the minimum date.
    /// </summary>
    public class Rows
    {
        /// <summary>
        /// 记录Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// GamePlayerId
        /// </summary>
        public string GamePlayerId { get; set; }

        /// <summary>
        /// 玩家账号
        /// </summary>
        public string GamePlayerUserName { get; set; }

        /// <summary>
        /// 游戏ID
        /// </summary>
        public string GameId { get; set; }

        /// <summary>
        /// 游戏名称
        /// </summary>
        public string GameName { get; set; }

        /// <summary>
        /// 游戏code
        /// </summary>
        public string GameCode { get; set; }

        /// <summary>
        /// 下注金额
        /// </summary>
        public decimal? Money { get; set; }

        /// <summary>
        /// 派彩金额
        /// </summary>
        public decimal? WinMoney { get; set; }

        /// <summary>
        /// 有效投注
        /// </summary>
        public decimal? EffectiveMoney { get; set; }

        /// <summary>
        /// 结算状态Completed
        /// </summary>
        public string StateOfSettlement { get; set; }

        /// <summary>
        /// 输赢状态
        /// </summary>
        public string WinOrLose { get; set; }

        /// <summary>
        /// 投注内容
        /// </summary>
        public string BetsContent { get; set; }

        /// <summary>
        /// 投注结果
        /// </summary>
        public string BetsResult { get; set; }

        /// <summary>
        /// 游戏单号
        /// </summary>
        public string OneGameNumber { get; set; }

        /// <summary>
        /// 投注时间
        /// </summary>
        public DateTime? CreateDateTime { get; set; }
    }
}
