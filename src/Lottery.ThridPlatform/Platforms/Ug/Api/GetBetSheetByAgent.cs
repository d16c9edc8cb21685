/*
 * Fetches bets for an agent from the UG platform, paging by sort number. Execute requires AgentId
 * and SortNo to be positive. It then builds Url from the base address, password, agent id, sort
 * number and row count and sends it with UgWebClient.GetRequestResult. An exception yields a
 * FailServer result.
 */
using System;

namespace Lottery.ThridPlatform.Platforms.Ug.Api
{
    /// <summary>
    ///  根据代理编号查询注单
    /// </summary>
    /// <typeparam name="TResponse">UG返回结果类型</typeparam>
    internal class GetBetSheetByAgent<TResponse> : UgPlatformApiBase<Lottery.Api.IModel, TResponse>
        where TResponse : UgResult<Dto.BetSheetByAgent>, new()
    {
        /// <summary>
        ///  根据代理编号查询注单
        /// </summary>
        /// <param name="setting"></param>
        public GetBetSheetByAgent(UgSettings setting) : base(setting)
        {

        }
        /// <summary>
        /// request参数
        /// </summary>
        protected override string Url
        {
            get
            {
                // The agent id is sent under the query key AgenetID exactly as written here. Rows
                // is not checked, so its unset default goes out as 0.
                var url = Setting.UgUrl + "/ThirdApi.asmx/GetBetSheetByAgent?" + string.Format("APIPassword={0}&AgenetID={1}&SortNo={2}&Rows={3}",
                    Setting.ApiPwd,AgentId,SortNo,Rows);
                return url;
            }
        }

        /// <summary>
        /// 代理编号
        /// </summary>
        public long AgentId { get; set; }

        /// <summary>
        /// 最小排序编号 >0
        /// </summary>
        public long SortNo { get; set; }

        /// <summary>
        /// 要获得的记录数量，若不设置则默认为 1
        /// </summary>
        public int Rows { get; set; }



        /// <summary>
        /// execute
        /// </summary>
        /// <returns></returns>
        public override TResponse Execute()
        {
            var response = new TResponse();

            // Zero and negative ids both fail this check, including the unset default of 0.
            if (!(AgentId > 0))
            {
                response.InnerMessage = "代理编号 传参错误";
                return response;
            }

            if (!(SortNo > 0))
            {
                response.InnerMessage = "最小排序编号 传参错误";
                return response;
            }

            try
            {
                response = UgWebClient.GetRequestResult<TResponse, Dto.BetSheetByAgent>(Url);
            }
            catch (Exception ex)
            {
                // On a throw, response is still the instance made at the start, and it receives
                // the code and the inner or outer exception message.
                response.SetCode(Lib.Response.Code.FailServer);
                response.InnerMessage = (ex.InnerException == null ? ex.Message : ex.InnerException.Message);
            }
            return response;
        }
    }
}
