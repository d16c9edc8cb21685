/*
 * Validates a transfer request by casting the model and requiring login name, transfer number and
 * timestamp in that order, reporting the first missing one.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaBoLive;
using Lottery.ThridPlatform.Platforms.YaBoLive.Dto;

namespace Lottery.ThridPlatform.Platforms.YaBoLive.Checker
{
    class CheckTransferRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result result = new Result();
            TransferRequest _model = model as TransferRequest;
            // A null model and a model of another type both fail here.
            if (_model == null) { result.InnerMessage = "信息不可为空"; return result; }

            if (_model.LoginName.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【游戏账号】 必须传参"; return result;
            }
            if (_model.TransferNo.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【交易单号】 必须传参"; return result;
            }
            if (_model.Timestamp.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【时间戳】 必须传参"; return result;
            }

            // Amount is not examined here.
            result.SetCode(Code.Success);
            return result;
        }
    }
}
