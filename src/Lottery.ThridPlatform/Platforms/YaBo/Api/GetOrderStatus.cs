/*
 * Queries the status of one order on the YaBo platform. Execute checks Model, sends an orderNo
 * built from the member and order ids, and posts it with a Unix-seconds timestamp through the base
 * class's Post. It then parses the reply into Response<GetOrderStatusResponse>. Every failure
 * raises an exception instead of being returned: a failed check, a blank body, a null parse, or a
 * reply Code other than "1000".
 */
using Lottery.Api.Http;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaBo.Checker;
using Lottery.ThridPlatform.Platforms.YaBo.Dto;
using Newtonsoft.Json;
using System;
namespace Lottery.ThridPlatform.Platforms.YaBo.Api
{
    class GetOrderStatus<TResponse> : YaBoPlatformApiBase<Lottery.Api.IModel, TResponse>
         where TResponse : Result<Response<GetOrderStatusResponse>>, new()
    {        
        protected override string Url => this.Setting.ApiUrl + "/queryOrderStatus";

        /// <summary>
        /// Must be set before Execute. The checker receives it first, and MemberId and OrderId are
        /// read only after the check passes.
        /// </summary>
        public GetOrderStatusRequest Model = null;

        /// <summary>
        /// Each read builds a new CheckGetOrderStatusRequest.
        /// </summary>
        protected IModelChecker ModelChecker
        {
            get
            {
                return new CheckGetOrderStatusRequest();
            }
        }

        public GetOrderStatus(YaBoSetting setting)
            : base(setting)
        {

        }
        public override TResponse Execute()
        {
            TResponse t = new TResponse();
            Result checkResult = this.ModelChecker.Check(this.Model);
            if (checkResult.Code != Code.Success)
            {
                t.SetResult(checkResult);
                throw new Exception(checkResult.InnerMessage);
            }
            // orderNo joins the ids with a colon. For example, MemberId "m1" and OrderId "42" give
            // "m1:42", the same form TransferIn and TransferOut send.
            var obj = new { orderNo = this.Model.MemberId + ":" + this.Model.OrderId };
            var data = JsonConvert.SerializeObject(obj);
            // Turns UTC ticks into whole seconds since 1970-01-01 UTC. 621355968000000000 is the
            // tick count of that instant and 10000000 ticks make one second, so a time 1.5 s after
            // it yields "1".
            String timestamp = ((DateTime.Now.ToUniversalTime().Ticks - 621355968000000000) / 10000000).ToString();
            var result = this.Post(data, timestamp);
            if (result.IsNullOrWhiteSpace())
            {
                t.InnerMessage = "没有返回任何信息";
                throw new Exception(t.InnerMessage);
            }

            Response<GetOrderStatusResponse> response = JsonConvert.DeserializeObject<Response<GetOrderStatusResponse>>(result);
            if (response == null)
            {
                t.InnerMessage = "返回的json数据为空";
                throw new Exception(t.InnerMessage);
            }
            // Msg and the parsed reply are stored on t before the code check, but t is returned
            // only on success.
            t.InnerMessage = response.Msg;
            t.Value = response;
            if (response.Code != "1000")
            {
                throw new Exception(response.Msg);
            }
            t.SetCode(Code.Success);
            return t;
        }
    }
}
