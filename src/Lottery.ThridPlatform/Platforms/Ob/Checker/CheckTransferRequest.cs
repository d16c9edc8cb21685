/*
 * Validates the request that both transfer-in and transfer-out send. The account, password,
 * nickname, order number, player IP and device type must be non-blank. After that, the amount must
 * be positive and have at most two decimal places. Checks stop at the first failure, which is
 * stored in InnerMessage.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Ob.Dto;
using System;

namespace Lottery.ThridPlatform.Platforms.Ob.Checker
{
    /// <summary>
    /// 检查转账请求参数
    /// </summary>
    class CheckTransferRequest : Lottery.ThridPlatform.Checker.IModelChecker
    {
        /// <summary>
        /// 检查OB中转账的转账请求参数
        /// </summary>
        /// <param name="model">明码信息</param>
        /// <returns>检查结果</returns>
        public Result Check(IModel model)
        {
            var result = new Result();
            TransferRequest data = model as TransferRequest;
            if (data == null)
            {
                result.InnerMessage = "信息不可为空";
            }
            else if (string.IsNullOrWhiteSpace(data.LoginName))
            {
                result.InnerMessage = "【游戏账号】 必须传参";
            }
            else if (data.Password.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【游戏密码】 必须传参";
            }
            else if (data.NickName.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【昵称】 必须传参";
            }
            else if (data.TransferNo.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【交易单号】 必须传参";
            }
            else if (data.LoginIp.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【玩家 IP】 必须传参";
            }
            else if (data.DeviceType.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【设备类型】 必须传参";
            }
            else if (data.Amount <= 0)
            {
                // Zero and negative amounts stop here, before the decimal-place test runs.
                result.InnerMessage = "【金额】必须大于0";

            }
            else if (Decimal.Parse(data.Amount.ToString("F")) != data.Amount)
            {
                // Reached when formatting the amount with "F" and parsing it back changes its
                // value; "F" rounds to the culture's default number of digits, which is two in the
                // invariant culture. For 10.123 the text is "10.12", which differs, so the check
                // fails. For 10.5 the text is "10.50", which compares equal because decimal
                // equality ignores trailing zeros.
                result.InnerMessage = "【金额】最多保留2位小数";
            }
            else
            {
                result.SetCode(Code.Success);
            }
            return result;
        }
    }
}
