/*
 * Posts a GetPlayerTransferReq as JSON to the player-transfer route of the configured API URL and
 * parses the reply into ApiResponse<GetPlayerTransferResp>, then defers to the base Send.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Constant;
using Lottery.ThridPlatform.Platforms.Sg.Dto;

namespace Lottery.ThridPlatform.Platforms.Sg.Api
{
    /// <summary>
    /// 获取玩家转账详情
    /// </summary>
    internal class GetPlayerTransfer : SgPlatformApiBase<GetPlayerTransferReq, Result<ApiResponse<GetPlayerTransferResp>>>
    {
        /// <summary>
        /// Only forwards the setting to the base class; what sets this call apart is its checker,
        /// route constant and response type.
        /// </summary>
        public GetPlayerTransfer(SgSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// 检查
        /// </summary>
        protected override IModelChecker Checker => new GetPlayerTransferChecker();

        /// <summary>
        /// 发起请求
        /// </summary>
        protected override Result<ApiResponse<GetPlayerTransferResp>> Send()
        {
            var response = ApiTool.HttpPost(Setting.ApiUrl, ApiRouteConstant.GetPlayerTransfer, Model.ToJson());
            Result.Value = response.JsonToEntityWithNewtonsoft<ApiResponse<GetPlayerTransferResp>>();

            return base.Send();
        }

    }
}
