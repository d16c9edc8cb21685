/*
 * Posts a GetBetRecordsReq as JSON to the bet-records route of the configured API URL and parses
 * the reply into ApiResponse<GetBetRecordsResp>, which is held in Result.Value before the base
 * Send runs.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Constant;
using Lottery.ThridPlatform.Platforms.Sg.Dto;

namespace Lottery.ThridPlatform.Platforms.Sg.Api
{
    /// <summary>
    /// 体育下注分页查询接口
    /// </summary>
    internal class GetBetRecords : SgPlatformApiBase<GetBetRecordsReq, Result<ApiResponse<GetBetRecordsResp>>>
    {
        public GetBetRecords(SgSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// 检查
        /// </summary>
        protected override IModelChecker Checker => new GetBetRecordsReqChecker();

        /// <summary>
        /// 发起请求
        /// </summary>
        protected override Result<ApiResponse<GetBetRecordsResp>> Send()
        {
            var response = ApiTool.HttpPost(Setting.ApiUrl, ApiRouteConstant.GetBetRecords, Model.ToJson());
            // Nothing in this method catches errors, so any exception from the POST or from
            // JsonToEntityWithNewtonsoft escapes before base.Send() is reached.
            Result.Value = response.JsonToEntityWithNewtonsoft<ApiResponse<GetBetRecordsResp>>();

            return base.Send();
        }

    }
}
