/*
 * Validates a transfer-record query. The model must be a TransferRecordRequest, then Sn, LoginId
 * and BizId must each be non-blank, checked in that order. The first failure returns its message
 * with no code set. Other fields, such as the time range and paging, are not inspected.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Bg.Dto;

namespace Lottery.ThridPlatform.Platforms.Bg.Checker
{
    /// <summary>
    /// 检测转账记录请求
    /// </summary>
    class CheckTransferRecordRequest : IModelChecker
    {
        /// <summary>
        /// Success is reached only after all four checks pass.
        /// </summary>
        public Result Check(IModel model)
        {
            Result result = new Result();
            // Both null and a model of another type become null here.
            TransferRecordRequest data = model as TransferRecordRequest;
            if (data == null)
            {
                result.InnerMessage = "转账记录请求参数信息不可为空";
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

            // BizId goes through the library extension method, while the two fields above use
            // string.IsNullOrWhiteSpace.
            if (data.BizId.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【转账业务ID】 必须传参";
                return result;
            }

            result.SetCode(Code.Success);
            return result;
        }
    }
}
