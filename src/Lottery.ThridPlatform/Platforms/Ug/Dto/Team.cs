using System.Collections.Generic;
using System.Xml.Serialization;

namespace Lottery.ThridPlatform.Platforms.Ug.Dto
{
    /// <summary>
    /// 转换体育赛事球队ID对应的名称
    /// </summary>
    public class TeamName
    {
        /// <summary>
        /// 信息
        /// </summary>
        [XmlElement("team")]
        public IList<Team> Team { get; set; }
    }

    /// <summary>
    /// 队伍信息
    /// </summary>
    public class Team
    {
        /// <summary>
        /// 队伍编号
        /// </summary>
        public int TeamID { get; set; }

        /// <summary>
        /// 中文
        /// </summary>
        public string CH { get; set; }

        /// <summary>
        /// 英文
        /// </summary>
        public string EN { get; set; }

        /// <summary>
        /// 日文
        /// </summary>
        public string JP { get; set; }

        /// <summary>
        /// 韩语
        /// </summary>
        public string KO { get; set; }

        /// <summary>
        /// 泰文
        /// </summary>
        public string TH { get; set; }

        /// <summary>
        /// 繁体
        /// </summary>
        public string TW { get; set; }

        /// <summary>
        /// 越南
        /// </summary>
        public string VN { get; set; }

        /// <summary>
        /// 印尼语
        /// </summary>
        public string IN { get; set; }
    }
}
