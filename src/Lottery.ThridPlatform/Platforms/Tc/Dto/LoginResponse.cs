/*
 * Carries a login reply that holds the game address as a string.
 */
namespace Lottery.ThridPlatform.Platforms.Tc.Dto
{
    public class LoginResponse : ResponseModel
    {
        /// <summary>
        /// 【游戏地址】
        /// </summary>
        public string Game_Url { get; set; }

    }
}
