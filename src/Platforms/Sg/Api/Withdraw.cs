/*
 * Posts a WithdrawReq as JSON to the withdraw route of the configured API URL and parses the reply
 * into ApiResponse<WithdrawResp>, then hands back through the base Send.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Constant;
using Lottery.ThridPlatform.Platforms.Sg.Dto;

namespace Lottery.ThridPlatform.Platforms.Sg.Api
{
    /// <summary>
    /// 账户提现
    /// </summary>
    internal class Withdraw : SgPlatformApiBase<WithdrawReq, Result<ApiResponse<WithdrawResp>>>
    {
        public Withdraw(SgSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// 检查
        /// </summary>
        protected override IModelChecker Checker => new WithdrawReqChecker();

        /// <summary>
        /// 发起请求
        /// </summary>
        protected override Result<ApiResponse<WithdrawResp>> Send()
        {
            var response = ApiTool.HttpPost(Setting.ApiUrl, ApiRouteConstant.Withdraw, Model.ToJson());
            Result.Value = response.JsonToEntityWithNewtonsoft<ApiResponse<WithdrawResp>>();

            // Result.Value is assigned first so that base.Send() is given the parsed withdraw
            // reply, and its return value is what callers of this method receive.
            return base.Send();
        }

    }
}
