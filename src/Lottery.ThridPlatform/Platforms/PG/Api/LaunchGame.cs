/*
 * Obtains the game launch page from PG: Execute validates the LaunchGameReq, posts the whole model
 * as a form to the external game launcher endpoint, and returns the raw response text as a
 * Result<string>. The body is not parsed as JSON, so any non-null reply counts as Success.
 */
using System;
using Lottery.ThridPlatform.Util;
using Newtonsoft.Json;
using Lottery.ThridPlatform.Platforms.PG;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.PG.Dto;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.PG.Api {
    internal class LaunchGame : PGPlatformApiBase<LaunchGameReq, Lottery.Lib.Response.Result<string>>
    {
         protected IModelChecker ModelChecker {
            get {
                return new Lottery.ThridPlatform.Platforms.PG.Checker.LaunchGameChecker ();
            }
        }

        public LaunchGame (PGSetting setting) : base(setting) {
            
        }

        public override Lottery.Lib.Response.Result<string> Execute()
        {
            var result = new Lottery.Lib.Response.Result<string>();
            var modelCheckerRes = ModelChecker.Check (Model);
            if (modelCheckerRes.Code != Code.Success) {
                result.SetResult (modelCheckerRes);
                throw new Exception (modelCheckerRes.InnerMessage);
            }
            // The launcher URL is built without the /external segment. String.Replace removes
            // every occurrence of "/external", not only a trailing one, so a base of host/external
            // becomes host and the request goes to host/external-game-launcher/...
            var hostUrl = Setting.ApiUrl.Replace("/external", "");
            var url = $"{hostUrl}/external-game-launcher/api/v1/GetLaunchURLHTML?trace_id={Guid.NewGuid()}";
            var data = HttpTool.ToFormString (Model, true);
            //取结果
            var resultString = Http.Post (url, data, "application/x-www-form-urlencoded", "utf-8");
            if(resultString == null)
            {
                result.InnerMessage = "没有返回任何信息";
                return result;
            }
            // 请求成功
            result.SetCode(Lottery.Lib.Response.Code.Success);
            result.Value = resultString;
            return result;

        }
    }
}
