using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.IWC.Dto
{
    /// <summary>
    /// 下注列表
    /// </summary>
    public class BetList
    {
        /// <summary>
        /// 注单列表
        /// </summary>
        [System.Xml.Serialization.XmlElement("bet")]
        public List<Bet> Bet { get; set; }
    }
}
