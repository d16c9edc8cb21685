/*
 * Posts a CreatePlayerReq as JSON to the create-player route of the configured API URL and parses
 * the reply into a bare ApiResponse with no typed payload, then leaves the rest to the base
 * class's Send.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Constant;
using Lottery.ThridPlatform.Platforms.Sg.Dto;

namespace Lottery.ThridPlatform.Platforms.Sg.Api
{
    /// <summary>
    /// 创建玩家
    /// </summary>
    internal class CreatePlayer : SgPlatformApiBase<CreatePlayerReq, Result<ApiResponse>>
    {
        public CreatePlayer(SgSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// 检查
        /// </summary>
        protected override IModelChecker Checker => new CreatePlayerReqChecker();

        /// <summary>
        /// 发起请求
        /// </summary>
        protected override Result<ApiResponse> Send()
        {
            var response = ApiTool.HttpPost(Setting.ApiUrl, ApiRouteConstant.CreatePlayer, Model.ToJson());
            Result.Value = response.JsonToEntityWithNewtonsoft<ApiResponse>();

            // base.Send() runs only after Result.Value is set, so it sees the parsed reply, and
            // this method returns whatever base.Send() returns.
            return base.Send();
        }

    }
}
