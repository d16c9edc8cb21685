/*
 * Sends a withdrawal to the remote merchant API and reports every failure by throwing rather than
 * through the returned result. Execute validates Model with CheckTransferRequest and serializes it
 * as JSON with the merchant code prefixed to the login name. It then logs the body, posts it and
 * parses the reply. It returns only when the reply's Code is the string 200, in which case the
 * result is marked Success.
 */
using System;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaBoLive.Checker;
using Lottery.ThridPlatform.Platforms.YaBoLive.Dto;
using Lottery.Lib.Extentions;

using Lottery.Api;
using Lottery.Api.Http;
using Lottery.Lib.Response;

using Newtonsoft.Json;
using Lottery.ThridPlatform.Util;

namespace Lottery.ThridPlatform.Platforms.YaBoLive.Api
{
    internal class TransferOut<TResponse> : YaBoLivePlatformApiBase<IModel, TResponse> where TResponse : Result<Response<TransferOutResponse, TransferRequest>>, new()
    {
        public TransferOut(YaBoLiveSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// Must be set before Execute; apart from Setting, it is the only input the request body is
        /// built from.
        /// </summary>
        public TransferRequest Model = null;

        protected override string Url
        {
            get
            {
                return Setting.ApiUrl + "/api/merchant/withdraw/v1";
            }
        }
        protected IModelChecker ModelChecker
        {
            get
            {
                return new CheckTransferRequest();
            }
        }


        public override TResponse Execute()
        {
            TResponse value = new TResponse();
            var checkResult = ModelChecker.Check(Model);
            if (checkResult.Code != Code.Success)
            {
                value.SetResult(checkResult);
                throw new Exception(checkResult.InnerMessage);
            }

            // Example: MerchantCode ab and LoginName u1 serialize as LoginName abu1; the other
            // three properties keep their names and values.
            string data = JsonConvert.SerializeObject(new
            {
                LoginName = Setting.MerchantCode + Model.LoginName,
                Model.TransferNo,
                Model.Amount,
                Model.Timestamp,
            });
            ThirdPlatformLogger.GetLogger("yabolive").Info("转出："+data);
            string result = Post(data);
            if (result.IsNullOrWhiteSpace()) {
                value.InnerMessage = "没有返回任何信息";
                throw new Exception(value.InnerMessage);
            }

            var serverResp = JsonConvert.DeserializeObject<Response<TransferOutResponse, TransferRequest>>(result);
            if (serverResp==null)
            {
                value.InnerMessage = "返回的json数据为空";
                throw new Exception(value.InnerMessage);
            }
            value.InnerMessage = serverResp.Message;
            value.Value=serverResp;

            // The comparison is on text, so only the exact string 200 counts; the parsed reply is
            // already in Value by this point.
            if (serverResp.Code != "200")
            {
                throw new Exception(serverResp.Message);
            }
            value.SetCode(Code.Success);

            return value;
        }
    }
}
