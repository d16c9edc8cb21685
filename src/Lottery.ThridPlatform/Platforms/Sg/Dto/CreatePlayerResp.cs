/*
 * Holds the session token the platform returns for a created player.
 */
namespace Lottery.ThridPlatform.Platforms.Sg.Dto
{
    internal class CreatePlayerResp
    {
        /// <summary>
        /// 玩家token
        /// </summary>
        public string session { get; set; }
    }
}
