/*
 * Performs the PG proxy login: Execute checks the MerchantLoginReq, posts the whole model as a
 * form to Login/v1/LoginProxy under Setting.ApiUrl, and returns the reply's data as a
 * Result<MerchantLoginResp>. A failed check throws. An empty body or an error object is returned
 * as a Result, and an error object also marks it Fail with the service's code and message.
 */
using System;
using Lottery.ThridPlatform.Util;
using Newtonsoft.Json;
using Lottery.ThridPlatform.Platforms.PG;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.PG.Dto;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.PG.Api {
    internal class MerchantLogin : PGPlatformApiBase<MerchantLoginReq, Lottery.Lib.Response.Result<MerchantLoginResp>>
    {
         protected IModelChecker ModelChecker {
            get {
                return new Lottery.ThridPlatform.Platforms.PG.Checker.MerchantLoginReqChecker ();
            }
        }

        public MerchantLogin (PGSetting setting) : base(setting) {
            
        }

        public override Lottery.Lib.Response.Result<MerchantLoginResp> Execute()
        {
            var result = new Lottery.Lib.Response.Result<MerchantLoginResp>();
            var modelCheckerRes = ModelChecker.Check (Model);
            if (modelCheckerRes.Code != Code.Success) {
                result.SetResult (modelCheckerRes);
                throw new Exception (modelCheckerRes.InnerMessage);
            }
            var url = $"{Setting.ApiUrl}/Login/v1/LoginProxy?trace_id={Guid.NewGuid()}";
            var data = HttpTool.ToFormString (Model, true);
            var resultString = Http.Post (url, data, "application/x-www-form-urlencoded", "utf-8");
            // An empty reply gets its own message and returns without a code being set here.
            if(resultString == null)
            {
                result.InnerMessage = "PG返回数据为空";
                return result;
            }
            var response = JsonConvert.DeserializeObject<ApiResponse<MerchantLoginResp>>(resultString);
            // Login failures carry a login-failure prefix followed by the service's error code and
            // message.
            if(response.error != null)
            {
                result.SetCode(Lottery.Lib.Response.Code.Fail);
                result.InnerMessage = "商户登录失败，错误码=" + response.error.code + "，错误信息=" + response.error.message;
                return result;
            }
            result.SetCode(Lottery.Lib.Response.Code.Success);
            result.Value = response.data;
            return result;

        }
    }
}
