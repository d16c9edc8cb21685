/*
 * Queries a KaiYuan transfer's status by order id. Execute validates Model with
 * CheckTransferStatusRequest and sends only s and orderid through the base Get with the model's
 * timestamp. It parses the reply as Response<TransferStatusResponse> and puts D.Status into Value
 * when the code is "0". Model must be assigned before Execute.
 */
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.KaiYuan;
using Lottery.ThridPlatform.Platforms.KaiYuan.Checker;
using Lottery.ThridPlatform.Platforms.KaiYuan.Dto;
using Newtonsoft.Json;
using System;

namespace Lottery.ThridPlatform.Platforms.KaiYuan.Api
{
    /// <summary>
    /// 转账状态查询
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    internal class TransferStatus<TResponse> : KaiYuanPlatformApiBase<Lottery.Api.IModel, TResponse>
         where TResponse : KaiYuanResult<string>, new()
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="setting">请求的基础类</param>
        public TransferStatus(KaiYuanSettings setting)
            : base(setting)
        { }

        /// <summary>
        /// 转账状态请求对象
        /// </summary>
        public TransferStatusRequest Model = null;
        /// <summary>
        /// 接口地址
        /// </summary>
        protected override string Url
        {
            get
            {
                // Same endpoint as the other KaiYuan calls; S distinguishes a status query.
                return this.Setting.ApiUrl;
            }
        }

        /// <summary>
        /// 验证方法
        /// </summary>
        protected IModelChecker ModelChecker
        {
            get
            {
                // Returns a new checker on each access.
                return new CheckTransferStatusRequest();
            }
        }

        /// <summary>
        /// 执行方法
        /// </summary>
        /// <returns></returns>
        public override TResponse Execute()
        {
            TResponse result = new TResponse();
            // The checker sees Model before any field is read, including when Model is null.
            Result checkResult = this.ModelChecker.Check(Model);
            if (checkResult.Code != Lib.Response.Code.Success)
            {
                // A validation failure is copied into the response and no request is sent.
                result.SetResult(checkResult);
            }
            else
            {
                // Network errors and JSON parse errors are caught below and become FailServer.
                try
                {
                    //拼接查询条件
                    string queryString = "s=" + Model.S +
                                         "&orderid=" + Model.Orderid;
                    //调用Get方法
                    string getResult = Get(Model.Timestamp, queryString, "application/x-www-form-urlencoded;charset=utf-8");
                    // An empty reply gives only a message; the code is left as constructed.
                    if (getResult.IsNullOrWhiteSpace())
                    {
                        result.InnerMessage = "没有返回任何信息";
                    }
                    else
                    {
                        // A body that is not valid JSON throws here and is handled by the catch.
                        Response<TransferStatusResponse> response = JsonConvert.DeserializeObject<Response<TransferStatusResponse>>(getResult);
                        // The JSON literal null deserializes to null and is rejected here.
                        if (response == null)
                        {
                            result.InnerMessage = "返回的json数据为空";
                        }
                        else if (response.D == null)
                        {
                            result.InnerMessage = "返回的数据D为空";
                        }
                        else if (response.D.Code != "0")
                        {
                            // A non-"0" code means the query itself failed; the ?? keeps the
                            // message non-null.
                            result.InnerMessage = GetErrorMsg.GetErrorMessage(response.D.Code) ?? "";
                        }
                        else
                        {
                            // A "0" code counts as success whatever D.Status says, including a
                            // failed transfer. Callers must read Value to learn the transfer's
                            // outcome.
                            result.Value = response.D.Status;
                            result.SetCode(Lib.Response.Code.Success);
                        }
                    }
                }
                catch (Exception exc)
                {
                    // Only exceptions set FailServer; the other failures above carry just a
                    // message.
                    result.SetCode(Lib.Response.Code.FailServer);
                    // The inner exception's message is preferred when one is present.
                    result.InnerMessage = exc.InnerException == null ? exc.Message : exc.InnerException.Message;
                }
            }
            return result;
        }
    }
}
