/*
 * Asks the IM platform for the status of an earlier transfer. The request model is validated by
 * CheckTransferStatusRequest, posted as JSON through the base class, and the JSON reply is turned
 * into a TransferResponse. Each failure path throws an exception carrying the message, rather than
 * returning a failed result: a failed check, an empty reply, a reply that deserializes to null, or
 * a code other than "0" or "515". Callers must therefore catch.
 */
using Lottery.Lib.Extentions;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Im.Dto;
using Newtonsoft.Json;
using System;

namespace Lottery.ThridPlatform.Platforms.Im.Api
{
    internal class CheckTransferStatus<TResponse> : ImPlatformApiBase<Lottery.Api.IModel, TResponse>
       where TResponse : Lottery.Lib.Response.Result<TransferResponse>, new()
    {
        /// <summary>
        /// 请求信息
        /// </summary>
        public Dto.TransferStatusRequest Model = null;

        /// <summary>
        /// 实例化
        /// </summary>
        /// <param name="setting">配置信息</param>
        public CheckTransferStatus(ImSetting setting)
            : base(setting)
        { }

        /// <summary>
        /// 请求信息检查器
        /// </summary>
        protected IModelChecker ModelChecker => new Checker.CheckTransferStatusRequest();

        /// <summary>
        /// 接口地址
        /// </summary>
        protected override string Url { get => Setting.ApiUrl + "/Transaction/CheckTransferStatus"; }

        public override TResponse Execute()
        {
            var result = new TResponse();

            var check = ModelChecker.Check(Model);

            if (check.Code != Lottery.Lib.Response.Code.Success)
            {
                result.SetResult(check);
                // The checker's message becomes the exception text, and the result filled just
                // above is not returned.
                throw new Exception(check.InnerMessage);
            }

            var response = this.Post(Model);

            if (response.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "没有返回任何信息";
                throw new Exception(result.InnerMessage);
            }

            var tempResult = JsonConvert.DeserializeObject<TransferResponse>(response);
            if (tempResult == null)
            {
                result.InnerMessage = "返回的json数据为空";
                throw new Exception(result.InnerMessage);
            }
            // Codes "0" and "515" both yield Success. A caller seeing Success must still read
            // Value.Code or Value.Status to tell a found transfer from one the platform could not
            // find.
            if (tempResult.Code != "0" && tempResult.Code != "515")//515  未找到交易
            {
                throw new Exception(tempResult.Message);
            }
            else
            {
                result.InnerMessage = tempResult.Message;
                result.Value = tempResult;
                result.SetCode(Lib.Response.Code.Success);
            }
            return result;
        }
    }
}
