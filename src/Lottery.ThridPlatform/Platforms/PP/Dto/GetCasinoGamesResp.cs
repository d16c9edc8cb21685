/*
 * Game-list reply; each CasinoGameItem is copied field by field into a public CasinoGameDto by
 * PPPlatform.GetCasinoGames, and a null gameList leaves that result without Value.
 */
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.PP.Dto
{
    internal class GetCasinoGamesResp : PPResponse
    {
        public List<CasinoGameItem> gameList { get; set; }
    }

    internal class CasinoGameItem
    {
        public string gameID { get; set; }
        public string gameName { get; set; }
        public string gameTypeID { get; set; }
        public string typeDescription { get; set; }
        public string dataType { get; set; }
        public string platform { get; set; }
    }
}
