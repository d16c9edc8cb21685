/*
 * Register reply with the same fields as BalaceResponse, so a new account's balance also arrives
 * as text.
 */
using Lottery.ThridPlatform.Sn;

namespace Lottery.ThridPlatform.Platforms.YaXing.Dto
{
    public class RegisterResponse
    {
        public string Username { get; set; }
        public string Channel { get; set; }
        public string Agent { get; set; }
        public string Balance { get; set; }
        public string Currency { get; set; }
    }
}
