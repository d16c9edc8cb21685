/*
 * Validates a transfer request. The model must be a TransferRequest with a non-blank Account, a
 * Money value that parses as a decimal, and a non-blank Money_type. Checks run in that order, and
 * the first failure sets InnerMessage. Success is set only when all checks pass.
 */
using Lottery.Lib.Response;
using Lottery.Api;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.BaiSheng.Dto;

namespace Lottery.ThridPlatform.Platforms.BaiSheng.Checker
{
    internal class CheckTransferRequest : IModelChecker
    {
        public Result Check(IModel model)
        {

            Result result = new Result();
            // A model of any other type becomes null and is reported as missing.
            var transferRequest = model as TransferRequest;
            if (transferRequest == null)
            {
                result.InnerMessage = "信息不可为空";
            }
            else if (string.IsNullOrWhiteSpace(transferRequest.Account))
            {
                result.InnerMessage = "【玩家账号,唯一标识(建议使用用户名)】 必须传参";
            }
            else if (!decimal.TryParse((transferRequest.Money).ToString(""), out decimal a))
            {
                result.InnerMessage = "【金额】 必须是数字类型";
            }
            else if (Lib.Extentions.StringExtensions.IsNullOrWhiteSpace(transferRequest.Money_type))
            {
                result.InnerMessage = "【货币种类】 必须传参";
            }
            else
            {
                result.SetCode(Code.Success);
            }


            return result;
        }
    }
}
