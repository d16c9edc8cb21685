/*
 * Accepts any model that is a WithdrawReq, without inspecting its fields, and marks the Result
 * Success; anything else, null included, gets only a message and no code.
 */
using Lottery.ThridPlatform.Checker;
using Lottery.Lib.Response;
using Lottery.Api;
using Lottery.ThridPlatform.Platforms.PG.Dto;

namespace Lottery.ThridPlatform.Platforms.PG.Checker  {
    internal class WithdrawReqChecker : IModelChecker
    {
        public Result Check(IModel model)
        {
            var res = new Result ();
            if (!(model is WithdrawReq)) {
                res.InnerMessage = "信息不可为空";
            } else {
                res.SetCode (Lottery.Lib.Response.Code.Success);
            }
            return res;
        }
    }
}
