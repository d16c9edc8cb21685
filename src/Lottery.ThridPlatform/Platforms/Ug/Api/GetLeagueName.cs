/*
 * Fetches league names from the UG GetLeagueName endpoint for the IDs in LeagueId. Execute reads
 * Url, which adds one LeagueID parameter per ID, and sends it through
 * UgWebClient.GetRequestResult. Any exception becomes a FailServer result instead of being thrown.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Ug.Dto;
using System;

namespace Lottery.ThridPlatform.Platforms.Ug.Api
{
    /// <summary>
    /// 获取赛事名API（从绿镖转来的赛事也可以用此接口取得赛事名，但绿镖转来的赛事不支援多语系）
    /// </summary>
    /// <typeparam name="TResponse">返回的响应类型,必须继承于UgResult结果集</typeparam>
    internal class GetLeagueName<TResponse> : UgPlatformApiBase<IModel, TResponse>
        where TResponse : UgResult<LeagueName>, new()
    {
        public GetLeagueName(UgSettings setting)
            : base(setting)
        {

        }

        protected override string Url
        {
            get
            {
                string url = Setting.UgUrl + "/ThirdApi.asmx/GetLeagueName?" + string.Format(
                    "APIPassword={0}", Setting.ApiPwd);
                // Each ID becomes its own repeated parameter. For example, {3, 9} yields
                // &LeagueID=3&LeagueID=9, and an empty array sends only the password.
                foreach (int v in LeagueId)
                {
                    url += "&LeagueID=" + v;
                }
                return url;
            }
        }

        /// <summary>
        /// 赛事ID 
        /// </summary>
        public int[] LeagueId { get; set; }

        /// <summary>
        /// 执行请求操作
        /// </summary>
        /// <returns>返回指定的Result结果集</returns>
        public override TResponse Execute()
        {
            TResponse result = new TResponse();
            // Nothing is validated first. Url is evaluated inside the try, so a null LeagueId
            // throws in the foreach and comes back as a FailServer result.
            try
            {
                result = UgWebClient.GetRequestResult<TResponse, LeagueName>(Url);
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
