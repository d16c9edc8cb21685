/*
 * Posts a LoginGameReq as JSON to the LoginGame route of the configured API URL and parses the
 * reply into ApiResponse<LoginGameResp>, stored in Result.Value before the base Send runs.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Constant;
using Lottery.ThridPlatform.Platforms.Sg.Dto;

namespace Lottery.ThridPlatform.Platforms.Sg.Api
{
    /// <summary>
    /// 进入游戏大厅
    /// </summary>
    internal class LoginGame : SgPlatformApiBase<LoginGameReq, Result<ApiResponse<LoginGameResp>>>
    {
        public LoginGame(SgSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// 检查
        /// </summary>
        protected override IModelChecker Checker => new LaunchGameChecker();

        /// <summary>
        /// 发起请求
        /// </summary>
        protected override Result<ApiResponse<LoginGameResp>> Send()
        {
            var response = ApiTool.HttpPost(Setting.ApiUrl, ApiRouteConstant.LoginGame, Model.ToJson());
            // The type parsed here must match the class's declared result type
            // Result<ApiResponse<LoginGameResp>> for the assignment to Result.Value to compile.
            Result.Value = response.JsonToEntityWithNewtonsoft<ApiResponse<LoginGameResp>>();

            return base.Send();
        }

    }
}
