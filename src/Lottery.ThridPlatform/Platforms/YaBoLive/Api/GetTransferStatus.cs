/*
 * Looks up the status of a transfer on the YaBoLive platform. Execute validates the Model the
 * caller set and serializes the transfer number, the merchant-prefixed login name and the
 * timestamp to JSON. It logs the body, posts it through the base class and deserializes the reply
 * into the result's Value. A failed validation, an empty or unparseable reply, or a platform code
 * other than "200" each throws an exception.
 */
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.Lib.Serializer;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaBoLive.Checker;
using Lottery.ThridPlatform.Platforms.YaBoLive.Dto;
using Lottery.ThridPlatform.Util;
using Newtonsoft.Json;
using System;

namespace Lottery.ThridPlatform.Platforms.YaBoLive.Api
{
    class GetTransferStatus<TResponse> : YaBoLivePlatformApiBase<Lottery.Api.IModel, TResponse>
        where TResponse : Lottery.Lib.Response.Result<Response<TransferStatusResponse, TransferStatusRequest>>, new()
    {
        /// <summary>
        /// Must be set before Execute, and its TransferNo is the platform's serial number, not the
        /// merchant's own transfer number.
        /// </summary>
        public TransferStatusRequest Model = null;
        protected override string Url => Setting.ApiUrl + "/api/merchant/transfer/v1";
        protected IModelChecker ModelChecker => new CheckTransferStatusRequest();

        public GetTransferStatus(YaBoLiveSetting setting) : base(setting) { }

        public override TResponse Execute()
        {
            TResponse result = new TResponse();
            var validate = ModelChecker.Check(Model);
            if (validate.Code != Code.Success)
            {
                result.SetResult(validate);
                throw new Exception(validate.InnerMessage);
            }

            // The login name is the merchant code followed by the caller's name, the same as in
            // the balance and registration calls.
            var content = JsonConvert.SerializeObject(new
            {
                transferNo = Model.TransferNo,
                loginName = Setting.MerchantCode + Model.LoginName,
                timestamp = Model.Timestamp
            });

            ThirdPlatformLogger.GetLogger("yabolive").Info("查询状态：" + content);
            string json = Post(content);
            if (json.IsNullOrWhiteSpace()) { result.InnerMessage = "没有返回任何信息"; throw new Exception(result.InnerMessage); }

            var response = JsonConvert.DeserializeObject<Response<TransferStatusResponse, TransferStatusRequest>>(json);
            if (response == null) { result.InnerMessage = "返回的json数据为空"; throw new Exception(result.InnerMessage); }

            result.InnerMessage = response.Message;
            result.Value = response;
            if (response.Code != "200")
            {
                throw new Exception(response.Message);
            }

            result.SetCode(Code.Success);
            return result;
        }
    }
}
