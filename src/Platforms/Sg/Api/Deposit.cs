/*
 * Posts a DepositReq as JSON to the deposit route of the configured API URL, parses the reply into
 * ApiResponse<DepositResp>, and stores it in Result.Value before handing control back to the base
 * Send.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Constant;
using Lottery.ThridPlatform.Platforms.Sg.Dto;

namespace Lottery.ThridPlatform.Platforms.Sg.Api
{
    /// <summary>
    /// 账户充值
    /// </summary>
    internal class Deposit : SgPlatformApiBase<DepositReq, Result<ApiResponse<DepositResp>>>
    {
        /// <summary>
        /// The setting passed here is what supplies the Setting.ApiUrl that Send posts to.
        /// </summary>
        public Deposit(SgSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// 检查
        /// </summary>
        protected override IModelChecker Checker => new DepositReqChecker();

        /// <summary>
        /// 发起请求
        /// </summary>
        protected override Result<ApiResponse<DepositResp>> Send()
        {
            var response = ApiTool.HttpPost(Setting.ApiUrl, ApiRouteConstant.Deposit, Model.ToJson());
            Result.Value = response.JsonToEntityWithNewtonsoft<ApiResponse<DepositResp>>();

            return base.Send();
        }

    }
}
