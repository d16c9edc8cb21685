/*
 * Carries the single username whose balance YaXingPlatform.GetBalance requests.
 */
using Lottery.Api;
using Lottery.ThridPlatform.Sn;

namespace Lottery.ThridPlatform.Platforms.YaXing.Dto
{
    public class BalaceRequest : IModel
    {
        public string Username { get; set; }
    }
}
