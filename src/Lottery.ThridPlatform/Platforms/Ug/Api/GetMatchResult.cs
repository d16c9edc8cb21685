/*
 * Requests match results from the UG GetMatchResult endpoint for the IDs in MatchId. Execute
 * builds the query through Url, sends it with UgWebClient.GetRequestResult and turns any exception
 * into a FailServer result.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Ug.Dto;
using System;

namespace Lottery.ThridPlatform.Platforms.Ug.Api
{
    /// <summary>
    /// 获取赛事结果API（结果集会返回赛事详细信息）
    /// </summary>
    /// <typeparam name="TResponse">返回的响应类型,必须继承于UgResult结果集</typeparam>
    internal class GetMatchResult<TResponse> : UgPlatformApiBase<IModel, TResponse>
        where TResponse : UgResult<MatchResult>, new()
    {
        public GetMatchResult(UgSettings setting)
            : base(setting)
        {

        }

        protected override string Url
        {
            get
            {
                string url = Setting.UgUrl + "/ThirdApi.asmx/GetMatchResult?" + string.Format(
                    "APIPassword={0}", Setting.ApiPwd);
                // Each ID is appended as a separate MatchID parameter. For example, {12, 40} gives
                // &MatchID=12&MatchID=40.
                foreach (int v in MatchId)
                {
                    url += "&MatchID=" + v;
                }
                return url;
            }
        }

        /// <summary>
        /// 赛事ID 
        /// </summary>
        public int[] MatchId { get; set; }

        /// <summary>
        /// 执行请求操作
        /// </summary>
        /// <returns>返回指定的Result结果集</returns>
        public override TResponse Execute()
        {
            TResponse result = new TResponse();
            // There is no validation step. Because Url is read inside the try, a null MatchId
            // fails in the loop and is returned as FailServer with that exception's message.
            try
            {
                result = UgWebClient.GetRequestResult<TResponse, MatchResult>(Url);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
            }
            return result;
        }
    }
}
