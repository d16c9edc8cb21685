/*
 * Game-list request; options holds a comma-separated list set by GetCasinoGames.
 */
using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.PP.Dto
{
    internal class GetCasinoGamesReq : IModel
    {
        public string secureLogin { get; set; }
        public string options { get; set; }
        public string hash { get; set; }
    }
}
