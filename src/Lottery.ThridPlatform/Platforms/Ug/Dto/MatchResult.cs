using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Lottery.ThridPlatform.Platforms.Ug.Dto
{
    /// <summary>
    /// 返回体育赛程对应赛果
    /// </summary>
    public class MatchResult
    {
        /// <summary>
        /// 返回体育赛程对应赛果信息
        /// </summary>
        [XmlElement("match")]
        public IList<Match> Match { get; set; }
    }

    /// <summary>
    /// 返回体育赛程对应赛果信息
    /// </summary>
    public class Match
    {
        /// <summary>
        /// 赛事编号
        /// </summary>
        public int MatchID { get; set; }

        /// <summary>
        /// 赛事时间
        /// </summary>
        public DateTime MatchDate { get; set; }

        /// <summary>
        /// 上半场比分
        /// </summary>
        public string HalfScore { get; set; }

        /// <summary>
        /// 全场比分
        /// </summary>
        public string FullScore { get; set; }

        /// <summary>
        /// 上半场开赛状态
        /// </summary>
        public bool HalfState { get; set; }

        /// <summary>
        /// 全场开赛状态
        /// </summary>
        public bool FullState { get; set; }

        /// <summary>
        /// 第一球
        /// </summary>
        public int FirstGoal { get; set; }

        /// <summary>
        /// 最后球
        /// </summary>
        public int LastGold { get; set; }

    }
}
