/*
 * Public form of a PP game list entry, filled field by field from CasinoGameItem.
 */
namespace Lottery.ThridPlatform.Platforms.PP.Outer
{
    public class CasinoGameDto
    {
        public string GameID { get; set; }
        public string GameName { get; set; }
        public string GameTypeID { get; set; }
        public string TypeDescription { get; set; }
        public string DataType { get; set; }
        public string Platform { get; set; }
    }
}
