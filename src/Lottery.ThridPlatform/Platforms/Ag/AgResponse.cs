/*
 * XML shape of an AG reply, a result root holding msg and info text, read by AgWebClient.
 */
namespace Lottery.ThridPlatform.Platforms.Ag
{
    using System.Xml.Serialization;

    [XmlRoot("result")]
    public class AgResponse
    {
        [XmlElement("msg")]
        public string Msg { get; set; }

        [XmlElement("info")]
        public string Info { get; set; }
    }
}
