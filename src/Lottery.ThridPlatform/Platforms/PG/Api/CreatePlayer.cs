/*
 * Registers a player with the PG service: Execute validates the request model with a
 * CreatePlayerReqChecker, posts the whole model as a form to the Player/Create endpoint under
 * Setting.ApiUrl, and maps the JSON reply onto a Result<CreatePlayerResp>. A failed check is
 * raised as an exception. An empty body, an error object or an unsuccessful action result comes
 * back as a Fail result with the reason in InnerMessage.
 */
using System;
using Lottery.ThridPlatform.Util;
using Newtonsoft.Json;
using Lottery.ThridPlatform.Platforms.PG;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.PG.Dto;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.PG.Api {
    internal class CreatePlayer : PGPlatformApiBase<CreatePlayerReq, Lottery.Lib.Response.Result<CreatePlayerResp>>
    {
         /// <summary>
         /// Builds a fresh checker on every read; Execute reads it once per call.
         /// </summary>
         protected IModelChecker ModelChecker {
            get {
                return new Lottery.ThridPlatform.Platforms.PG.Checker.CreatePlayerReqChecker ();
            }
        }

        public CreatePlayer (PGSetting setting) : base(setting) {
            
        }

        public override Lottery.Lib.Response.Result<CreatePlayerResp> Execute()
        {
            var result = new Lottery.Lib.Response.Result<CreatePlayerResp>();
            var modelCheckerRes = ModelChecker.Check (Model);
            if (modelCheckerRes.Code != Code.Success) {
                result.SetResult (modelCheckerRes);
                throw new Exception (modelCheckerRes.InnerMessage);
            }
            // A new GUID per call gives each request its own trace_id query value.
            var url = $"{Setting.ApiUrl}/v3/Player/Create?trace_id={Guid.NewGuid()}";
            var data = HttpTool.ToFormString (Model, true);
            var resultString = Http.Post (url, data, "application/x-www-form-urlencoded", "utf-8");
            if(resultString == null)
            {
                result.SetCode(Lottery.Lib.Response.Code.Fail);
                result.InnerMessage = "没有返回任何信息";
                return result;
            }
            var response = JsonConvert.DeserializeObject<ApiResponse<CreatePlayerResp>>(resultString);
            if(response.error != null)
            {
                result.SetCode(Lottery.Lib.Response.Code.Fail);
                result.InnerMessage = "错误码=" + response.error.code + "，错误信息=" + response.error.message;
                return result;
            }

            // Even without an error object, any action_result other than 1 is reported as a
            // failure, so Success is returned only when action_result is exactly 1.
            if(response.data.action_result != 1)
            {
                result.SetCode(Lottery.Lib.Response.Code.Fail);
                result.InnerMessage = "用户创建失败";
                return result;
            }

            result.SetCode(Lottery.Lib.Response.Code.Success);
            result.Value = response.data;
            return result;

        }
    }
}
