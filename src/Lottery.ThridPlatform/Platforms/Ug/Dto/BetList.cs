using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Lottery.ThridPlatform.Platforms.Ug.Dto
{
    /// <summary>
    /// 返回玩家注单
    /// </summary>
    public class BetSheet
    {
        /// <summary>
        /// 查询最后日期，当该单号没有当前状态的注单，查询结果会出现 XML，但是没有实际的注单。
        /// </summary>
        [XmlElement("lastdate")]
        public DateTime LastDate { get; set; }

        /// <summary>
        /// 回传注单列表
        /// </summary>
        [XmlElement("betlist")]
        public IList<BetList> BetList { get; set; }
    }

    /// <summary>
    /// 根据代理编号查询注单
    /// </summary>
    public class BetSheetByAgent
    {

        /// <summary>
        ///回传注单列表信息
        /// </summary>
        [XmlElement("bet")]
        public IList<Bet> Bet { get; set; }
    }

    /// <summary>
    /// 根据注单编号查询注单
    /// </summary>
    public class BetSheetByBetID
    {
        /// <summary>
        /// 查询最后日期，当该单号没有当前状态的注单，查询结果会出现 XML，但是没有实际的注单。
        /// </summary>
        [XmlElement("lastdate")]
        public DateTime LastDate { get; set; }

        /// <summary>
        /// 回传注单列表
        /// </summary>
        [XmlElement("betlist")]
        public IList<BetList> BetList { get; set; }
    }

    /// <summary>
    /// 按派彩时间查询玩家注单
    /// </summary>
    public class BetSheetByReport
    {

        /// <summary>
        /// 查询最后日期，当该单号没有当前状态的注单，查询结果会出现 XML，但是没有实际的注单。
        /// </summary>
        [XmlElement("lastdate")]
        public DateTime LastDate { get; set; }

        /// <summary>
        /// 回传注单列表
        /// </summary>
        [XmlElement("betlist")]
        public IList<BetList> BetList { get; set; }
    }

    /// <summary>
    /// 按最小排序编号查询玩家注单
    /// </summary>
    public class BetSheetBySort
    {
        /// <summary>
        /// 回传注单列表信息
        /// </summary>
        [XmlElement("bet")]
        public IList<Bet> Bet { get; set; }
    }

    /// <summary>
    /// 返回的注单
    /// </summary>
    public class BetList
    {
        /// <summary>
        /// 回传注单列表信息
        /// </summary>
        [XmlElement("bet")]
        public IList<Bet> Bet
        {
            get;set;
        }
    }
}
