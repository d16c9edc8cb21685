/*
 * Queries the BaiSheng platform for the status of one transfer order and returns it wrapped in the
 * caller's Result type. Execute validates the Model with a new CheckTransferStatusRequest, builds
 * a plain query string from Action, Account and Order_id, and hands it to the base Get along with
 * Model.Timestamp. The reply is parsed twice: first loosely, to read the platform Code and Msg,
 * then typed as TransferStatusResponse. Every failure path throws an exception instead of
 * returning a failed response.
 */
using Newtonsoft.Json;
using System;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.Api;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.BaiSheng.Checker;
using Lottery.ThridPlatform.Platforms.BaiSheng.Dto;

namespace Lottery.ThridPlatform.Platforms.BaiSheng.Api
{
    /// <summary>
    /// 转账状态查询
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    internal class GetTransferStatus<TResponse> : BaiShengPlatformApiBase<IModel, TResponse> where TResponse : Result<TransferStatusResponse>, new()
    {
        /// <summary>
        /// Must be assigned by the caller before Execute; it is read for validation, for the query
        /// string and for the signing timestamp.
        /// </summary>
        public TransferStatusRequest Model = null;
        public GetTransferStatus(BaiShengSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// Builds a new checker instance on every access, so it holds no state between calls.
        /// </summary>
        protected IModelChecker ModelChecker
        {
            get
            {
                return new CheckTransferStatusRequest();
            }
        }

        protected override string Url
        {
            get { return Setting.ApiUrl; }
        }

        public override TResponse Execute()
        {

            var response = new TResponse();
            // Validation runs before any request is built; a non-success code stops the call with
            // an exception carrying the checker's InnerMessage.
            Result result = ModelChecker.Check(Model);
            if (result.Code != Code.Success)
            {
                response.SetResult(result);
                throw new Exception(result.InnerMessage);
            }
            else
            {

                // Values are concatenated as they are, with no escaping; for example Action "5",
                // Account "u1" and Order_id "A100" give "action=5&account=u1&order_id=A100", which
                // Get then encrypts.
                string param = "action=" + Model.Action +
                "&account=" + Model.Account +
                "&order_id=" + Model.Order_id;

                string returnString = Get(param, Model.Timestamp);

                if (returnString.IsNullOrWhiteSpace())
                {
                    response.InnerMessage = "没有返回任何信息";
                    throw new Exception(response.InnerMessage);
                }

                // Parsing with object as the Result type lets Code and Msg be read whatever shape
                // the Result part has.
                var returnResp = JsonConvert.DeserializeObject<Response<object>>(returnString);
                if (returnResp == null)
                {
                    response.InnerMessage = "返回的json数据为空";
                    throw new Exception(response.InnerMessage);
                }
                // Only the exact string "0" counts as success; any other code throws with the
                // platform's Msg.
                if (returnResp.Code != "0")
                {
                    response.InnerMessage = "百胜棋牌获取单个分身转账状态返回错误：" + returnResp.Msg;
                    throw new Exception(returnResp.Msg);
                }

                // Second pass over the same text, this time binding Result to
                // TransferStatusResponse.
                var returnResult = JsonConvert.DeserializeObject<Response<TransferStatusResponse>>(returnString);
                if (returnResult == null)
                {
                    response.InnerMessage = "百胜棋牌获取单个分身转账状态返回result错误：" + returnResult.Msg;
                    throw new Exception(returnResult.Msg);
                }

                response.InnerMessage = returnResult.Msg;
                response.Value = returnResult.Result;
                response.SetCode(Code.Success);
            }

            return response;
        }
    }
}
