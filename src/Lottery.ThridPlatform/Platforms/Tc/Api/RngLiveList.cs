/*
 * Fetches a list from the Tc API using the same validate, serialize, post and parse steps as the
 * login call, with CheckRngLiveListRequest and RngLiveListResponse. After the status check, the
 * result is rebuilt from the raw reply by TcWebClient.GetRequestResult. The JSON is therefore read
 * twice: once to check Status and once for the typed result.
 */
using Lottery.Api;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Tc.Dto;
using Lottery.ThridPlatform.Platforms.Tc.Checker;
using Lottery.Lib.Response;
using Lottery.Lib.Extentions;
using Newtonsoft.Json;
using System;

namespace Lottery.ThridPlatform.Platforms.Tc.Api
{
    internal class RngLiveList<TResponse> : TcPlatformApiBase<IModel, TResponse> where TResponse : TcResult<RngLiveListDto>, new()
    {
        public RngLiveRequest Model = null;

        public RngLiveList(TcSettings setting) : base(setting) { }

        protected override string Url => Setting.ApiUrl;

        protected IModelChecker ModelChecker => new CheckRngLiveListRequest();

        public override TResponse Execute()
        {
            var result = new TResponse();
            var tempResult = ModelChecker.Check(Model);
            if (tempResult.Code != Code.Success)
            {
                result.SetResult(tempResult);
            }
            else
            {
                try
                {
                    var requestString = TcSupport.ReturnJson(Model, true);
                    var responseContent = Post(requestString);
                    if (responseContent.IsNullOrWhiteSpace())
                    {
                        result.InnerMessage = "没有返回任何信息";
                        return result;
                    }
                    var response = JsonConvert.DeserializeObject<RngLiveListResponse>(responseContent);
                    if (response == null)
                    {
                        result.InnerMessage = "返回的json数据为空";
                        return result;
                    }
                    // Status "0" is success; otherwise Error_Desc is returned as the message and
                    // no code is set here.
                    if (response.Status != "0")
                    {
                        result.InnerMessage = response.Error_Desc;
                        return result;
                    }
                    // Replaces the result made at the top with one built from the raw reply, then
                    // marks it successful. If GetRequestResult throws, the assignment never
                    // happens and the catch writes to the original result.
                    result = TcWebClient.GetRequestResult<TResponse, RngLiveListDto>(responseContent);
                    result.SetCode(Code.Success);
                }
                catch (Exception e)
                {
                    result.SetCode(Code.FailServer);
                    // As in the login call, one level of inner exception message is preferred.
                    result.InnerMessage = e.InnerException == null ? e.Message : e.InnerException.Message;
                }
            }

            return result;
        }
    }
}
