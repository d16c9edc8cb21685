/*
 * Performs an Im2 transfer. It validates the model, posts it to the PerformTransfer endpoint,
 * deserializes the reply into TransferResponse and returns it as Value with a success code. Every
 * failure is raised as an Exception carrying the relevant message instead of being returned.
 */
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Im.Checker;
using Lottery.ThridPlatform.Platforms.Im.Dto;
using Lottery.ThridPlatform.Util;
using Newtonsoft.Json;
using System;
using Lottery.Lib.Response;
using Lottery.Lib.Extentions;



namespace Lottery.ThridPlatform.Platforms.Im2.Api
{
    internal class Transfer<TResponse> : Im2PlatformApiBase<TransferRequest, TResponse>
        where TResponse : Result<TransferResponse>, new()
    {

        public Transfer(Im2Setting setting) : base(setting) { }
        /// <summary>
        /// A new checker is created on each access.
        /// </summary>
        protected IModelChecker ModelChecker
        {
            get { return new CheckTransferRequest(); }
        }

        protected override string Url
        {
            get
            {
                return Setting.ApiUrl + "/Transaction/PerformTransfer";
            }
        }
        public override TResponse Execute()
        {
            TResponse result = new TResponse();
            Result checkResult = ModelChecker.Check(Model);
            if (checkResult.Code != Code.Success)
            {
                result.SetResult(checkResult);
                throw new Exception(checkResult.InnerMessage);
            }
            var response = this.Post(this.Model);
            // An empty or whitespace body is treated as a failure before any JSON parsing.
            if (response.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "没有返回任何信息";
                throw new Exception(result.InnerMessage);
            }
            TransferResponse jsonResult = JsonConvert.DeserializeObject<TransferResponse>(response);
            if (jsonResult == null)
            {
                result.InnerMessage = "返回的json数据为空";
                throw new Exception(result.InnerMessage);
            }
            // InnerMessage and Value are set before the code test, but a non-zero reply throws and
            // this result is never returned.
            result.InnerMessage = jsonResult.Message;
            result.Value = jsonResult;
            // Only the string "0" counts as success; any other code, including null, throws with
            // the reply's Message.
            if (jsonResult.Code != "0")
            {
                throw new Exception(jsonResult.Message);
            }
            result.SetCode(Code.Success);
            return result;
        }
    }

  
}
