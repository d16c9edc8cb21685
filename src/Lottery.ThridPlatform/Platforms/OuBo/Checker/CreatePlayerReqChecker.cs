/*
 * Checks that a model handed to the OuBo create-player call is a CreatePlayerReq and reports the
 * outcome in a Lib Result.
 */
using Lottery.ThridPlatform.Platforms.OuBo.Api;
using Lottery.ThridPlatform.Platforms.OuBo.Dto;

namespace Lottery.ThridPlatform.Platforms.OuBo.Checker
{
    /// <summary>
    /// 请求检查器。
    /// </summary>
    internal class CreatePlayerReqChecker : Lottery.ThridPlatform.Checker.IModelChecker
    {
        public Lib.Response.Result Check(Lottery.Api.IModel model)
        {
            Lib.Response.Result retVal = new();
            if (model is not CreatePlayerReq api)
            {
                // A null model or one of another type only gets this message; the code stays at
                // the new Result's default.
                retVal.InnerMessage = "信息不可为空";
            }
            else
            {
                retVal.SetCode(Lib.Response.Code.Success);
            }
            return retVal;
        }
    }
}
