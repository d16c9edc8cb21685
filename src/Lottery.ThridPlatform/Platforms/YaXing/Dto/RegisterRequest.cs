/*
 * Sign-up request; YaXingPlatform.Register fills Agent from the platform settings, not from its
 * caller.
 */
using Lottery.Api;
using Lottery.ThridPlatform.Sn;

namespace Lottery.ThridPlatform.Platforms.YaXing.Dto
{
    public class RegisterRequest : IModel
    {
        public string Username { get; set; }
        public string Agent { get; set; }
        public string Currency { get; set; }
    }
}
