/*
 * Reply to player creation, adding PP's numeric playerId to the error fields.
 */
namespace Lottery.ThridPlatform.Platforms.PP.Dto
{
    internal class CreatePlayerResp : PPResponse
    {
        public long playerId { get; set; }
    }
}
