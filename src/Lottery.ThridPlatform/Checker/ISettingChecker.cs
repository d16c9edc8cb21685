/*
 * Declares a checker contract that validates an ISettingModel and returns a Result.
 */
using Lottery.Lib.Response;

namespace Lottery.ThridPlatform.Checker
{
    internal interface ISettingChecker : IChecker
    {
        Result Check(ISettingModel model);
    }
}
