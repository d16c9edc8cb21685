/*
 * Carries a game-list reply: paging information plus the games returned.
 */
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Tc.Dto
{
    public class GameListResponse : ResponseModel
    {
        public PageInfoDto Page_Info { get; set; }
        public List<GameListDto> Games { get; set; }
    }
}
