/*
 * Validates a Tc transfer request field by field and stops at the first problem, setting only
 * InnerMessage. Code.Success is set only when every check passes. A model that is not a
 * TransferRequest fails the same way as null.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Tc.Dto;

namespace Lottery.ThridPlatform.Platforms.Tc.Checker
{
    internal class ChecTransferRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            var result = new Result();
            var dto = model as TransferRequest;
            if (dto == null)
            {
                result.InnerMessage = "登录信息不可为空";
                return result;
            }
            // Checks run in a fixed order: Method, Username, Product_Type, Fund_Type, Amount,
            // Reference_No. With several fields missing, only the first is reported.
            if (dto.Method.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【数值常数】 必须传参";
                return result;
            }

            if (dto.Username.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【游戏账号的登录】 必须传参";
                return result;
            }

            // Username must be 4 to 14 ASCII letters or digits and nothing else; "abc1" passes,
            // while "ab" and "ab_12" fail.
            var numberAndLetterRegex = new System.Text.RegularExpressions.Regex(@"^[A-Za-z0-9]{4,14}$");
            if (!numberAndLetterRegex.IsMatch(dto.Username))
            {
                result.InnerMessage = "不能使用特殊字符，由 4 到 14 位数字或小写字母组成 ";
                return result;
            }
            if (dto.Product_Type.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【产品代码】 必须传参";
                return result;
            }
            if (dto.Fund_Type.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【转账类型】 必须传参";
                return result;
            }
            if (dto.Amount.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【交易金额】 必须传参";
                return result;
            }

            // Amount is a string and must parse as a decimal under the current culture; "100"
            // passes, "ten" fails.
            if (!decimal.TryParse(dto.Amount, out var temp))
            {
                result.InnerMessage = "【订单金额】 必须是货币类型";
                return result;
            }

            if (dto.Reference_No.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【交易参考号】 必须传参";
                return result;
            }

            result.SetCode(Code.Success);
            return result;
        }
    }
}
