/*
 * Fetches a player's current balance from the PP API: it signs the request, posts it as a form and
 * turns the JSON reply into a Result. A missing reply or a nonzero error code yields Fail with a
 * message in InnerMessage; otherwise the whole parsed reply becomes Value with Success.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.PP.Dto;
using Lottery.ThridPlatform.Sn;
using Lottery.ThridPlatform.Util;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.PP.Api
{
    internal class GetBalance : PPPlatformApiBase<GetBalanceReq, Result<GetBalanceResp>>
    {
        public GetBalance(PPSetting setting) : base(setting)
        {
        }

        public override Result<GetBalanceResp> Execute()
        {
            var result = new Result<GetBalanceResp>();
            // The signed string lists the two parameters in alphabetical order as key=value pairs
            // joined by &, then appends the secret key directly with no separator; the lowercased
            // digest becomes the hash field.
            var signStr = "externalPlayerId=" + Model.externalPlayerId + "&secureLogin=" + Model.secureLogin + Setting.SecretKey;
            Model.hash = Md5Sn.Md5Encrypt(signStr).ToLower();
            string url = Setting.ApiUrl + "/balance/current/";
            var dict = new Dictionary<string, string>
            {
                { "secureLogin", Model.secureLogin },
                { "externalPlayerId", Model.externalPlayerId },
                { "hash", Model.hash }
            };
            string param = HttpTool.ToFormString(dict, true);
            string response = Http.Post(url, param, "application/x-www-form-urlencoded", "utf-8");
            if (response == null)
            {
                result.SetCode(Code.Fail);
                result.InnerMessage = "没有返回任何信息";
                return result;
            }
            var respModel = JsonConvert.DeserializeObject<GetBalanceResp>(response);
            // A nonzero error code means the call failed; both the code and its description go
            // into InnerMessage.
            if (respModel.error != 0)
            {
                result.SetCode(Code.Fail);
                result.InnerMessage = string.Format("错误码={0}，错误信息={1}", respModel.error, respModel.description);
                return result;
            }
            result.SetCode(Code.Success);
            result.Value = respModel;
            return result;
        }
    }
}
