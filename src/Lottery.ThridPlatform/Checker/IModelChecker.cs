/*
 * Declares a checker contract that validates an IModel and returns a Result.
 */
using Lottery.Api;
using Lottery.Lib.Response;

namespace Lottery.ThridPlatform.Checker
{
    internal interface IModelChecker : IChecker
    {
        Result Check(IModel model);
    }
}
