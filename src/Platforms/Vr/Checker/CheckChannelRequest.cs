using Lottery.Api;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.Vr.Checker
{
    internal partial class CheckChannelRequest : IModelChecker
    {
    }
}
