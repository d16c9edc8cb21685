/*
 * Moves funds through the Tc API: the request is validated by ChecTransferRequest, posted, and the
 * reply parsed as TransferResponse. Validation failures come back in the result. An empty reply,
 * invalid JSON or any status other than "SUCCESS" is thrown as an exception, so callers must catch
 * it.
 */
using Lottery.Api;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Tc.Dto;
using Lottery.ThridPlatform.Platforms.Tc.Checker;
using Lottery.Lib.Response;
using Lottery.Lib.Extentions;
using System;
using Newtonsoft.Json;

namespace Lottery.ThridPlatform.Platforms.Tc.Api
{
    internal class Transfer<TResponse> : TcPlatformApiBase<IModel, TResponse> where TResponse : TcResult<string>, new()
    {
        public TransferRequest Model = null;

        public Transfer(TcSettings setting) : base(setting) { }
        protected IModelChecker ModelChecker => new ChecTransferRequest();

        protected override string Url => Setting.ApiUrl;

        public override TResponse Execute()
        {
            var result = new TResponse();
            var tempResult = ModelChecker.Check(Model);
            if (tempResult.Code != Code.Success)
            {
                result.SetResult(tempResult);
                return result;
            }
            var requestString = TcSupport.ReturnJson(Model, true);
            var responseContent = Post(requestString);
            if (responseContent.IsNullOrWhiteSpace()) throw new Exception("没有返回任何信息");
            var response = JsonConvert.DeserializeObject<TransferResponse>(responseContent);
            if (response == null) throw new Exception("返回的json数据为空");
            // The message names the reference and the status; for example, reference R1 with
            // status FAILED yields text containing R1, FAILED and Error_Desc.
            if (response.Transaction_Status != "SUCCESS") throw new Exception($"{Model.Reference_No}的转账状态为{response.Transaction_Status },{response.Error_Desc}");
            // Value holds the status string, which here can only be "SUCCESS".
            result.Value = response.Transaction_Status;
            result.SetCode(Code.Success);
            return result;
        }
    }
}
