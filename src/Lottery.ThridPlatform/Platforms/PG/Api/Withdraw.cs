/*
 * Transfers an amount out of a player's PG wallet: Execute checks the WithdrawReq with a
 * WithdrawReqChecker, posts a hand-built form to Cash/v3/TransferOut under Setting.ApiUrl, and
 * returns the data as a Result<WithdrawResp>. It follows the deposit flow field for field and
 * differs only in endpoint and result type. A failed check throws, an empty body returns a
 * message-only Result, and an error object returns Fail.
 */
using System;
using System.Collections.Generic;
using Lottery.ThridPlatform.Util;
using Newtonsoft.Json;
using Lottery.ThridPlatform.Platforms.PG;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.PG.Dto;
using Lottery.ThridPlatform.Checker;
namespace Lottery.ThridPlatform.Platforms.PG.Api {

    internal class Withdraw : PGPlatformApiBase<WithdrawReq, Lottery.Lib.Response.Result<WithdrawResp>>
    {
         protected IModelChecker ModelChecker {
            get {
                return new Lottery.ThridPlatform.Platforms.PG.Checker.WithdrawReqChecker ();
            }
        }

        public Withdraw (PGSetting setting) : base(setting) {
            
        }

        public override Lottery.Lib.Response.Result<WithdrawResp> Execute()
        {
            var result = new Lottery.Lib.Response.Result<WithdrawResp>();
            var modelCheckerRes = ModelChecker.Check (Model);
            if (modelCheckerRes.Code != Code.Success) {
                result.SetResult (modelCheckerRes);
                throw new Exception (modelCheckerRes.InnerMessage);
            }
            var url = $"{Setting.ApiUrl}/Cash/v3/TransferOut?trace_id={Guid.NewGuid()}";
            // Only these six fields are sent, and amount is written with at most two decimals: 250
            // becomes "250", 7.10 becomes "7.1" and 1.239 becomes "1.24".
            Dictionary<string, string> dict = new Dictionary<string, string>()
            {
                {"operator_token", Model.operator_token},
                {"secret_key", Model.secret_key},
                {"player_name", Model.player_name},
                {"amount", Model.amount.ToString("0.##")},
                {"transfer_reference", Model.transfer_reference},
                {"currency", Model.currency}
            };
            var data = HttpTool.ToFormString (dict, true);
            var resultString = Http.Post (url, data, "application/x-www-form-urlencoded", "utf-8");
            // A null body returns early with only the message set.
            if(resultString == null)
            {
                result.InnerMessage = "没有返回任何信息";
                return result;
            }
            var response = JsonConvert.DeserializeObject<ApiResponse<WithdrawResp>>(resultString);
            if(response.error != null)
            {
                result.SetCode(Lottery.Lib.Response.Code.Fail);

                result.InnerMessage = "错误码=" + response.error.code + "，错误信息=" + response.error.message;
                return result;
            }
            result.SetCode(Lottery.Lib.Response.Code.Success);
            result.Value = response.data;
            return result;

        }
    }

}
