using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Ug.Dto
{
    /// <summary>
    /// 转换体育赛事联盟ID对应的名称
    /// </summary>
    public class LeagueName
    {
        /// <summary>
        /// 赛事信息
        /// </summary>
        [XmlElement("league")]
        public IList<League> League { get; set; }
    }

    /// <summary>
    /// 赛事信息
    /// </summary>
    public class League
    {
        /// <summary>
        /// 联盟编号
        /// </summary>
        public int LeagueID { get; set; }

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
        /// 韩文
        /// </summary>
        public string KO { get; set; }

        /// <summary>
        /// 泰文
        /// </summary>
        public string TH { get; set; }

        /// <summary>
        /// 繁体中文
        /// </summary>
        public string TW { get; set; }

        /// <summary>
        /// 越南文
        /// </summary>
        public string VN{get;set;}

        /// <summary>
        /// 印尼文
        /// </summary>
        public string IN{get;set;}
    }
}
