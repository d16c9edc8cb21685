/*
 * Queries the status of one GamMa transaction by OrderID. Execute validates the typed Model,
 * builds the JSON command by hand and passes it to Get; when E is "0", it returns C.Status as
 * Value. Failures come back in the result rather than as exceptions.
 */
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.GamMa.Checker;
using Lottery.ThridPlatform.Platforms.GamMa.Dto;
using Newtonsoft.Json;
using System;

namespace Lottery.ThridPlatform.Platforms.GamMa.Api
{
    /// <summary>
    /// 查询转账状态
    /// param：{"t":"transaction","m":"one","c":{"OrderID":".."}}
    /// 返回 e == "0" 为成功，Value 为订单状态 c.Status（1:成功 7322:失败）
    /// </summary>
    class TransferStatus<TResponse> : GamMaPlatformApiBase<Lottery.Api.IModel, TResponse>
        where TResponse : Platforms.GamMa.GamMaResult<string>, new()
    {
        /// <summary>
        /// Execute reads this field, so callers must set it before calling Execute.
        /// </summary>
        public TransferStatusRequest Model = null;
        public TransferStatus(GamMaSettings setting)
            : base(setting)
        {
        }

        protected IModelChecker ModelChecker => new CheckTransferStatusRequest();
        protected override string Url => Setting.ApiUrl;


        public override TResponse Execute()
        {
            TResponse result = new TResponse();
            var check = this.ModelChecker.Check(Model);
            if (!check.Code.Equals(Code.Success))
            {
                // A failed check is copied into the result and returned before any request is
                // made.
                result.SetResult(check);
                return result;
            }
            try
            {
                // Only OrderID is escaped and quoted, by JsonConvert.ToString, while T and M go in
                // raw. OrderID "A1" gives ,"c":{"OrderID":"A1"}} at the end.
                string c = "{\"t\":\"" + Model.T + "\",\"m\":\"" + Model.M + "\",\"c\":{\"OrderID\":" + JsonConvert.ToString(Model.OrderID ?? "") + "}}";

                string content1 = Get(Model.Timestamp, c, "", "3", "application/x-www-form-urlencoded;charset=utf-8");
                if (content1.IsNullOrWhiteSpace())
                {
                    result.InnerMessage = "没有返回任何信息";
                    return result;
                }

                var res = JsonConvert.DeserializeObject<TransferStatusResponse>(content1);

                if (res == null)
                {
                    result.InnerMessage = "返回的json数据为空";
                    return result;
                }
                var b = new Response<TransferStatusResponse>();
                b.D = res;

                if (b.D == null)
                {
                    result.InnerMessage = "返回的数据D为空";
                    return result;
                }

                if (b.D.E != "0")
                {
                    // Any E other than "0" fails. Because of ?? "", the setter still switches
                    // Success to Fail when no message is found.
                    result.InnerMessage = GetErrorMsg.GetErrorMessage(b.D.E) ?? ""; //根据返回码返回错误信息
                    return result;
                }

                // If the reply has no C object, this line throws NullReferenceException, and the
                // catch turns that into FailServer.
                result.Value = b.D.C.Status;
                result.SetCode(Code.Success);
            }
            catch (Exception exc)
            {
                // FailServer is set before InnerMessage so the setter, which only replaces
                // Success, keeps it.
                result.SetCode(Code.FailServer); //服务器异常
                result.InnerMessage = exc.InnerException == null ? exc.Message : exc.InnerException.Message;
            }
            return result;
        }

    }
}
