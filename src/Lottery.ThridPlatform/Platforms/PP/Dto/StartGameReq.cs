/*
 * Game launch request; language falls back to the setting when empty, and country always comes
 * from the setting.
 */
using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.PP.Dto
{
    internal class StartGameReq : IModel
    {
        public string secureLogin { get; set; }
        public string externalPlayerId { get; set; }
        public string gameId { get; set; }
        public string language { get; set; }
        public string country { get; set; }
        public string lobbyURL { get; set; }
        public string hash { get; set; }
    }
}
