/*
 * The result element of a bet-sheet reply: the last bet time plus the bet list.
 */
namespace Lottery.ThridPlatform.Platforms.IWC.Dto
{
    /// <summary>
    /// 注单
    /// </summary>
    public class BetSheet
    {
        /// <summary>
        /// (GetBetSheet返回) 末笔注单的下注时间(北京时间), 用于下次查询的起始时间。
        /// </summary>
        [System.Xml.Serialization.XmlElement("lastdate")]
        public string LastDate { get; set; }

        /// <summary>
        /// Null when the reply has no betlist element, which GetBetRecords checks before reading
        /// bets.
        /// </summary>
        [System.Xml.Serialization.XmlElement("betlist")]
        public BetList BetList { get; set; }

    }
}
