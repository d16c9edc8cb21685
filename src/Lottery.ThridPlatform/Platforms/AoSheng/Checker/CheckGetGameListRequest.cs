/*
 * Validates a GetGameListRequest by checking that the model is present and of that type, and that
 * AppKey is not blank. Either failure returns a message-only result, and otherwise the result is
 * marked success.
 */
using Lottery.Api;
using Lottery.ThridPlatform.Platforms.AoSheng;
using Lottery.ThridPlatform.Checker;
using Lottery.Lib.Response;
using Lottery.Lib.Extentions;
using Lottery.ThridPlatform.Platforms.AoSheng.Dto;
using Lottery.ThridPlatform.Platforms.YunJi;

namespace Lottery.ThridPlatform.Platforms.AoSheng.Checker
{
    internal class CheckGetGameListRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            var result = new Lottery.Lib.Response.Result();


            // A different IModel type becomes null here and fails like a missing request.
            var request = model as Dto.GetGameListRequest;

            if (request == null)
            {
                result.InnerMessage = "信息不可为空";

                return result;
            }

            if (string.IsNullOrWhiteSpace(request.AppKey))
            {
                result.InnerMessage = "【接口请求授权的唯一key】 必须传参";

                return result;
            }

      

            result.SetCode(Code.Success);

            return result;
        }
    }
}
