/*
 * Runs the agent login call against the CR API. The request model held by the base class is first
 * validated, then turned into a request string with the merchant id and AES key and posted as JSON
 * to the configured URL. The reply is decoded with the same key and wrapped in a Result whose code
 * follows respcode.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.CR.Checker;
using Lottery.ThridPlatform.Platforms.CR.Dto;
using Lottery.ThridPlatform.Util;
using System;

namespace Lottery.ThridPlatform.Platforms.CR.Api
{
    /// <summary>
    /// 代理登录
    /// </summary>
    internal class AGLogin : CRPlatformApiBase<AGLoginReq, Result<AGLoginResp>>
    {
        public AGLogin(CRSetting setting) : base(setting)
        {

        }

        /// <summary>
        /// A new checker is built on each access; the checker keeps no fields, so this has no
        /// effect across calls.
        /// </summary>
        protected IModelChecker ModelChecker => new AGLoginReqChecker();

        public override Result<AGLoginResp> Execute()
        {
            Result<AGLoginResp> result = new Result<AGLoginResp>();
            // A failed check ends the call with an exception carrying the checker's message, so no
            // HTTP request is sent.
            Result checkResult = this.ModelChecker.Check(base.Model);
            if(checkResult.Code!=Code.Success)
            {
                result.SetResult(checkResult);
                throw new Exception(checkResult.InnerMessage);
            }
            string reqContent = CRApiTool.CreateReqString(Setting.MerchantId, Setting.AesKey, "AGLogin", Model);
            string respContent = Http.Post(Setting.ApiUrl, reqContent, "application/json", "utf-8");
            if (respContent == null)
            {
                result.InnerMessage = "没有返回任何信息";
                throw new Exception(result.InnerMessage);
            }
            AGLoginResp resp = CRApiTool.ParseRespContent<AGLoginResp>(respContent, Setting.AesKey);
            result.Value = resp;
            // Only the exact string "0000" counts as success; any other code gives Fail, while
            // Value still holds the parsed reply for inspection.
            if (resp.respcode == "0000")
                result.SetCode(Code.Success);
            else
            {
                result.SetCode(Code.Fail);
            }
            return result;
        }
    }
}
