/*
 * Login request built by YaXingPlatform.Login, which fills Username and Language but leaves
 * Gametype unset.
 */
using Lottery.Api;
using Lottery.ThridPlatform.Sn;

namespace Lottery.ThridPlatform.Platforms.YaXing.Dto
{
    public class LoginRequest : IModel
    {
        public string Username { get; set; }
        public string Language { get; set; }
        public string Gametype { get; set; }
    }
}
