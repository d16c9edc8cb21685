/*
 * Moves balance in or out of the remote account. The model is checked with CheckTransferRequest,
 * posted, passed through Dec, and parsed as a Response<TransferResponse>. Value holds the whole
 * envelope, with Type, Amount and TradeId in Data. A failed check, a blank reply, null JSON or a
 * code other than "0" each throws an Exception.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.ShaBa.Checker;
using Lottery.ThridPlatform.Platforms.ShaBa.Dto;
using Lottery.ThridPlatform.Checker;
using Newtonsoft.Json;
using System;
using Lottery.Lib.Extentions;

namespace Lottery.ThridPlatform.Platforms.ShaBa.Api
{
    /// <summary>
    /// 余额转移
    /// </summary>
    class Transfer<TResponse> : ShaBaPlatformApiBase<IModel, TResponse> where TResponse : Result<Response<TransferResponse>>,new()
    {
        public Transfer(ShaBaSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// CheckTransferRequest needs a TransferRequest, runs CheckRequest, then tests Orderid.
        /// Amount is not checked here.
        /// </summary>
        protected IModelChecker ModelChecker => new CheckTransferRequest();

        public override TResponse Execute()
        {
            var r = new TResponse();
            var validResult = ModelChecker.Check(Model);
            if (validResult.Code != Code.Success)
            {
                r.SetResult(validResult);
                throw new Exception(validResult.InnerMessage);
            }
            var response = Post(Model);
            if (response.IsNullOrWhiteSpace())
            {
                r.InnerMessage = "没有返回任何信息";
                throw new Exception(r.InnerMessage);
            }
            response = Dec(response);
            var result = JsonConvert.DeserializeObject<Response<TransferResponse>>(response);
            if (result == null)
            {
                r.InnerMessage = "返回的json数据为空";
                throw new Exception(r.InnerMessage);
            }
            r.InnerMessage = result.Message;
            r.Value = result;
            // The remote Code must be exactly "0". Otherwise the remote Message is thrown, even
            // though r already holds the reply.
            if (result.Code != "0")
            {
                throw new Exception(result.Message);
            }
            r.SetCode(Code.Success);
            return r;
        }
    }
}
