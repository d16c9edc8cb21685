using System.Collections.Generic;
using System.Xml.Serialization;

namespace Lottery.ThridPlatform.Platforms.Ug.Dto
{
    /// <summary>
    /// 返回在线会员
    /// </summary>
    public class OnlineMember
    {

        /// <summary>
        /// 会员帐号
        /// </summary>
        [XmlElement("Account")]
        public IList<string> Account { get; set; }
    }
}
