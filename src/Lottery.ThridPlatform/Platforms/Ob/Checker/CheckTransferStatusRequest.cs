/*
 * Validates a transfer-status query: the model must be a TransferStatusRequest with a non-blank
 * account and order number. Timestamp is not checked. The first failing check sets InnerMessage,
 * and only a passing model gets the Success code.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Ob.Dto;

namespace Lottery.ThridPlatform.Platforms.Ob.Checker
{
    /// <summary>
    /// 检查查询转账状态
    /// </summary>
    public class CheckTransferStatusRequest : Lottery.ThridPlatform.Checker.IModelChecker
    {
        /// <summary>
        /// 检查中心钱包-转账状态查询参数
        /// </summary>
        /// <param name="model">打单参数</param>
        /// <returns>检查结果</returns>
        public Result Check(IModel model)
        {
            var result = new Result();
            // Any other model type casts to null and is reported as missing.
            TransferStatusRequest data = model as TransferStatusRequest;
            if (data == null)
            {
                result.InnerMessage = "信息不可为空";
            }
            else if (string.IsNullOrWhiteSpace(data.LoginName))
            {
                result.InnerMessage = "【游戏账号】 必须传参";
            }
            else if (data.TransferNo.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【交易单号】 必须传参";
            }
            else
            {
                result.SetCode(Code.Success);
            }
            return result;
        }
    }
}
