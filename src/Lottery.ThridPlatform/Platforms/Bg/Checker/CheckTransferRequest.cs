/*
 * Validates a transfer request. The model must be a TransferRequest, then Sn, LoginId, BizId and
 * Amount must be non-blank, in that order. Amount must also parse as a decimal. The first failing
 * check's message is returned without a code; only a request that passes every check gets Success.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Bg.Dto;

namespace Lottery.ThridPlatform.Platforms.Bg.Checker
{
    /// <summary>
    /// 检测转账请求
    /// </summary>
    class CheckTransferRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result result = new Result();
            // A null model and a model of another type both produce null.
            TransferRequest data = model as TransferRequest;
            if (data == null)
            {
                result.InnerMessage = "转账信息不可为空";
                return result;
            }

            if (string.IsNullOrWhiteSpace(data.Sn))
            {
                result.InnerMessage = "【厅代码】 必须传参";
                return result;
            }

            if (string.IsNullOrWhiteSpace(data.LoginId))
            {
                result.InnerMessage = "【用户登录ID】 必须传参";
                return result;
            }

            if (data.BizId.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【转账业务ID】 必须传参";
                return result;
            }

            // Blank Amount is rejected here, before the parse below, so it gets its own message.
            if (data.Amount.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【金额】 必须传参";
                return result;
            }

            decimal amount;
            // Only parsability is tested, with decimal.TryParse under the current culture. For
            // example, "100.50" passes and "abc" fails. Zero and negative values such as "-5" also
            // pass. The parsed value is not used afterwards.
            if (!decimal.TryParse(data.Amount, out amount))
            {
                result.InnerMessage = "【订单金额】 必须是货币类型";
                return result;
            }

            result.SetCode(Code.Success);
            return result;
        }
    }
}
