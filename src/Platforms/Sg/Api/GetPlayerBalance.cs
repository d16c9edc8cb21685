/*
 * Posts a GetPlayerBalanceReq as JSON to the GetPlayerBalance route of the configured API URL and
 * parses the reply into ApiResponse<PlayerBalanceInfo>, kept in Result.Value.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Constant;
using Lottery.ThridPlatform.Platforms.Sg.Dto;

namespace Lottery.ThridPlatform.Platforms.Sg.Api
{
    /// <summary>
    /// 获取玩家余额
    /// </summary>
    internal class GetPlayerBalance : SgPlatformApiBase<GetPlayerBalanceReq, Result<ApiResponse<PlayerBalanceInfo>>>
    {
        public GetPlayerBalance(SgSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// 检查
        /// </summary>
        protected override IModelChecker Checker => new GetPlayerBalanceReqChecker();

        /// <summary>
        /// 发起请求
        /// </summary>
        protected override Result<ApiResponse<PlayerBalanceInfo>> Send()
        {
            var response = ApiTool.HttpPost(Setting.ApiUrl, ApiRouteConstant.GetPlayerBalance, Model.ToJson());
            Result.Value = response.JsonToEntityWithNewtonsoft<ApiResponse<PlayerBalanceInfo>>();

            // The parsed reply is stored before base.Send() is invoked, and this method returns
            // whatever base.Send() returns, so callers read the balance through that result.
            return base.Send();
        }
    }
}
