/*
 * Runs the CR transfer-check call. It validates Model with ChkTransInfoChecker, builds the
 * encrypted request and posts it to the setting's ApiUrl. It then decrypts the reply into
 * ChkTransInfoResp and sets Success only when respcode is "0000", Fail otherwise. A failed check
 * or a null reply throws instead of returning a failed result.
 */
using System;
using LocalApi = Lottery.ThridPlatform.Platforms.CR.Api;
using Dto = Lottery.ThridPlatform.Platforms.CR.Dto;
using Request = Lottery.ThridPlatform.Platforms.CR.Dto.ChkTransInfoReq;
using Response = Lottery.ThridPlatform.Platforms.CR.Dto.ChkTransInfoResp;
using Lottery.ThridPlatform.Checker;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Util;

namespace Lottery.ThridPlatform.Platforms.CR.Api
{
    /// <summary>
    /// 核对上下分
    /// </summary>
    class ChkTransInfo : CRPlatformApiBase<Request, Lottery.Lib.Response.Result<Response>>
    {
        protected IModelChecker ModelChecker { get { return new Checker.ChkTransInfoChecker(); } }

        public ChkTransInfo(CRSetting setting)
            : base(setting)
        {

        }

        public override Result<Response> Execute()
        {
            Result<Response> result = new Result<Response>();

            Lottery.Lib.Response.Result mresult = ModelChecker.Check(base.Model);
            if (mresult.Code != Lib.Response.Code.Success)
            {
                result.SetResult(mresult);
                throw new Exception(mresult.InnerMessage);
            }

            string reqString = CRApiTool.CreateReqString(Setting.MerchantId, Setting.AesKey, "ChkTransInfo", base.Model);

            string respString = Http.Post(Setting.ApiUrl, reqString, "application/json", "utf-8");
            // Only null is caught here; an empty or blank string goes on to ParseRespContent,
            // which throws for blank input.
            if (respString == null)
            {
                result.InnerMessage = ("没有返回任何信息");
                throw new Exception(result.InnerMessage);
            }
            var dresult = CRApiTool.ParseRespContent<Response>(respString, Setting.AesKey);

            result.Value = dresult;
            // Any other respcode, including null, yields Fail, while Value still carries the
            // decoded reply for the caller to inspect.
            if (dresult.respcode == "0000")
            {
                result.SetCode(Lib.Response.Code.Success);
            }
            else
            {
                result.SetCode(Lib.Response.Code.Fail);
            }

            return result;
        }
    }
}
