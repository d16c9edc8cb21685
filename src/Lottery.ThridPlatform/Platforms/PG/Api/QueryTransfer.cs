/*
 * Looks up a single PG cash transaction: Execute validates the QueryTransferReq with
 * QueryTransferChecker, posts the whole model as a form to Cash/v3/GetSingleTransaction under
 * Setting.ApiUrl, and returns data as a Result<QueryTransferResp>. A failed check throws, an empty
 * body returns a message-only Result, and an error object returns Fail. Error code 3040 is mapped
 * to a fixed not-found message, which separates a missing transfer reference from other failures.
 */
using System;
using Lottery.ThridPlatform.Util;
using Newtonsoft.Json;
using Lottery.ThridPlatform.Platforms.PG;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.PG.Dto;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.PG.Api {
    internal class QueryTransfer : PGPlatformApiBase<QueryTransferReq, Lottery.Lib.Response.Result<QueryTransferResp>>
    {
         protected IModelChecker ModelChecker {
            get {
                return new Lottery.ThridPlatform.Platforms.PG.Checker.QueryTransferChecker ();
            }
        }

        public QueryTransfer (PGSetting setting) : base(setting) {
            
        }

        public override Lottery.Lib.Response.Result<QueryTransferResp> Execute()
        {
            var result = new Lottery.Lib.Response.Result<QueryTransferResp>();
            var modelCheckerRes = ModelChecker.Check (Model);
            if (modelCheckerRes.Code != Code.Success) {
                result.SetResult (modelCheckerRes);
                throw new Exception (modelCheckerRes.InnerMessage);
            }
            var url = $"{Setting.ApiUrl}/Cash/v3/GetSingleTransaction?trace_id={Guid.NewGuid()}";
            var data = HttpTool.ToFormString (Model, true);
            var resultString = Http.Post (url, data, "application/x-www-form-urlencoded", "utf-8");
            if(resultString == null)
            {
                result.InnerMessage = "没有返回任何信息";
                return result;
            }
            var response = JsonConvert.DeserializeObject<ApiResponse<QueryTransferResp>>(resultString);
            if(response.error != null)
            {
                result.SetCode(Lottery.Lib.Response.Code.Fail);

                // The code is compared as a string. For 3040 a fixed message replaces the service
                // text; every other code keeps the code and message joined, as the other calls do.
                if(response.error.code == "3040") {
                    result.InnerMessage = "订单号不存在";
                    // Error code	Description
                    // 3040	External reference not found
                } else {
                    result.InnerMessage = "错误码=" + response.error.code + "，错误信息=" + response.error.message;
                }
                return result;
            }
            result.SetCode(Lottery.Lib.Response.Code.Success);
            result.Value = response.data;
            return result;

        }
    }
}
