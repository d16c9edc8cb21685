using System;

namespace Lottery.ThridPlatform.Platforms.Im.Dto
{
    /// <summary>
    /// 投注详情项
    /// </summary>
    public class BetDetail
    {
        /// <summary>
        /// 投注ID
        /// </summary>
        public String BetId { get; set; }

        /// <summary>
        /// 产品类型
        /// </summary>
        public String Market { get; set; }

        /// <summary>
        /// 事件名称
        /// </summary>
        public String EventName { get; set; }

        /// <summary>
        /// 事件日期时间
        /// </summary>
        public DateTime? EventDateTime { get; set; }

        /// <summary>
        /// 赛事名称
        /// </summary>
        public String CompetitionName { get; set; }

        /// <summary>
        /// 主队名称
        /// </summary>
        public String HomeTeamName { get; set; }

        /// <summary>
        /// 客队名称
        /// </summary>
        public String AwayTeamName { get; set; }

        /// <summary>
        /// 让球队伍
        /// </summary>
        public String FavTeam { get; set; }

        /// <summary>
        /// 投注类型
        /// </summary>
        public String BetType { get; set; }

        /// <summary>
        /// 投注类型描述
        /// </summary>
        public String BetTypeDesc { get; set; }

        /// <summary>
        /// 投注局别
        /// </summary>
        public String Period { get; set; }

        /// <summary>
        /// 下注战队
        /// </summary>
        public String Selection { get; set; }

        /// <summary>
        /// 下注赔率
        /// </summary>
        public decimal Odds { get; set; }

        /// <summary>
        /// 主队半场得分
        /// </summary>
        public String HomeTeamHTScore { get; set; }

        /// <summary>
        /// 客队半场得分
        /// </summary>
        public String AwayTeamHTScore { get; set; }

        /// <summary>
        /// 主队最终比分
        /// </summary>
        public String HomeTeamFTScore { get; set; }

        /// <summary>
        /// 客队最终比分
        /// </summary>
        public String AwayTeamFTScore { get; set; }

        /// <summary>
        /// 会员投注当局的主队得分
        /// </summary>
        public String WagerHomeTeamScore { get; set; }

        /// <summary>
        /// 会员投注当局的客队得分
        /// </summary>
        public String WagerAwayTeamScore { get; set; }

        /// <summary>
        /// 联盟使用的 让球值
        /// </summary>
        public String Handicap { get; set; }

        /// <summary>
        /// 1 为取消，0 为未取消
        /// </summary>
        public String IsWagerItemCancelled { get; set; }

        /// <summary>
        /// 运动名称
        /// </summary>
        public String SportsName { get; set; }

        /// <summary>
        /// 赛程ID
        /// </summary>
        public String EventID { get; set; }

        /// <summary>
        /// 赛程类型
        /// </summary>
        public String EventType { get; set; }

        /// <summary>
        /// 赛程序号
        /// </summary>
        public String GameOrder { get; set; }

        /// <summary>
        /// 混合过关
        /// </summary>
        public String ParlaySign { get; set; }

        /// <summary>
        /// Nullable like EventDateTime, so a null or absent value deserializes to null instead of
        /// DateTime.MinValue. Odds is a non-nullable decimal and becomes 0 when the field is
        /// absent. The score fields are strings and are never parsed here.
        /// </summary>
        public DateTime? ParlayWagerCreationDateTime { get; set; }

        /// <summary>
        /// 玩法的文本符号
        /// </summary>
        public String Specifier { get; set; }
    }

}
