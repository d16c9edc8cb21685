/*
 * Runs the member balance query against the CR API. The request model from the base class is
 * validated, then turned into a request string with the merchant id and AES key and posted as JSON
 * to the configured URL. The reply is decoded with the same key and wrapped in a Result that
 * succeeds only on respcode "0000".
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
    /// 查询会员余额
    /// </summary>
    internal class ChkMemberBalance : CRPlatformApiBase<ChkMemberBalanceReq, Result<ChkMemberBalanceResp>>
    {
        public ChkMemberBalance(CRSetting setting) : base(setting)
        {

        }

        protected IModelChecker ModelChecker => new ChkMemberBalanceReqChecker();

        public override Result<ChkMemberBalanceResp> Execute()
        {
            Result<ChkMemberBalanceResp> result = new Result<ChkMemberBalanceResp>();
            Result checkResult = this.ModelChecker.Check(base.Model);
            if (checkResult.Code != Code.Success)
            {
                result.SetResult(checkResult);
                throw new Exception(checkResult.InnerMessage);
            }
            // The method name is sent exactly as written here, in this casing.
            string reqContent = CRApiTool.CreateReqString(Setting.MerchantId, Setting.AesKey, "chkMemberBalance", Model);
            string respContent = Http.Post(Setting.ApiUrl, reqContent, "application/json", "utf-8");
            // A null reply raises an exception instead of returning a Fail result, so callers must
            // catch it.
            if (respContent == null)
            {
                result.InnerMessage = "没有返回任何信息";
                throw new Exception(result.InnerMessage);
            }
            ChkMemberBalanceResp resp = CRApiTool.ParseRespContent<ChkMemberBalanceResp>(respContent, Setting.AesKey);
            result.Value = resp;
            // On any code other than "0000" the parsed reply stays in Value so callers can read
            // Error.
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
