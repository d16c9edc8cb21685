/*
 * Six checkers confirm that a model handed to a PG call is the expected request type. Each one
 * builds a fresh Result and sets it to Success only when the type pattern matches. Otherwise it
 * leaves the code untouched and sets an inner message saying the information must not be empty. No
 * field values are inspected, so a correctly typed request with empty or null fields still passes.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.PG.Dto;

namespace Lottery.ThridPlatform.Platforms.PG.Checker
{
    internal class CreatePlayerReqChecker : IModelChecker
    {
        public Result Check(IModel model)
        {
            var res = new Result();
            // A null model also fails the is-not pattern, so null input and a wrong DTO type both
            // take the message branch.
            if(model is not CreatePlayerReq s)
                res.InnerMessage = "信息不可为空";
            else
                res.SetCode(Code.Success);
            return res;
        }
    }

    internal class DepositReqChecker : IModelChecker
    {
        public Result Check(IModel model)
        {
            var res = new Result();
            if (model is not DepositReq s)
                res.InnerMessage = "信息不可为空";
            else
                res.SetCode(Code.Success);
            return res;
        }
    }

    internal class GetBetRecordsReqChecker : IModelChecker
    {
        public Result Check(IModel model)
        {
            var res = new Result();
            if (model is not GetBetRecordsReq s)
                res.InnerMessage = "信息不可为空";
            else
                res.SetCode(Code.Success);
            return res;
        }
    }

    internal class GetPlayerBalanceReqChecker : IModelChecker
    {
        public Result Check(IModel model)
        {
            var res = new Result();
            if (model is not GetPlayerBalanceReq s)
                res.InnerMessage = "信息不可为空";
            else
                res.SetCode(Code.Success);
            return res;
        }
    }

    /// <summary>
    /// Named without the Req suffix, but it checks LaunchGameReq exactly the way the other checkers
    /// check their types.
    /// </summary>
    internal class LaunchGameChecker : IModelChecker
    {
        public Result Check(IModel model)
        {
            var res = new Result();
            if (model is not LaunchGameReq s)
                res.InnerMessage = "信息不可为空";
            else
                res.SetCode(Code.Success);
            return res;
        }
    }

    internal class MerchantLoginReqChecker : IModelChecker
    {
        public Result Check(IModel model)
        {
            var res = new Result();
            if (model is not MerchantLoginReq s)
                res.InnerMessage = "信息不可为空";
            else
                res.SetCode(Code.Success);
            return res;
        }
    }
}
