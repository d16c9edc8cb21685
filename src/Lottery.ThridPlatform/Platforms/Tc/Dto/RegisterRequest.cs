using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.Tc.Dto
{
    /// <summary>
    /// TcPlatform.Register fills Method with "cm" by default. The register checker requires only
    /// Username and Password.
    /// </summary>
    public class RegisterRequest : IModel
    {
        /// <summary>
        /// 【数值常数】*
        /// </summary>
        public string Method { get; set; }

        /// <summary>
        /// 【游戏账号的登录】*
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// 【游戏账号的密码】*
        /// </summary>
        public string Password { get; set; }
    }
}
