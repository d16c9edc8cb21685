/*
 * Holds the player session token returned by a game login.
 */
namespace Lottery.ThridPlatform.Platforms.Sg.Dto
{
    internal class LoginGameResp
    {
        /// <summary>
        /// 玩家token（三方玩家一旦登录三方游戏，玩家会拿到一个session令牌，有效时间5分钟）
        /// </summary>
        public string session { get; set; }
    }
}
