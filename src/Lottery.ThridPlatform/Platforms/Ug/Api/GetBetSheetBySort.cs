/*
 * Fetches bets from the UG platform starting at a minimum sort number. Execute only requires
 * SortNo to be positive. It then builds Url from the base address, password, SortNo and Rows and
 * sends it through UgWebClient.GetRequestResult, turning any exception into a FailServer result.
 */
using System;

namespace Lottery.ThridPlatform.Platforms.Ug.Api
{
    /// <summary>
    /// 按最小排序编号查询玩家注单
    /// </summary>
    /// <typeparam name="TResponse">ug返回类型</typeparam>
    internal class GetBetSheetBySort<TResponse> : UgPlatformApiBase<Lottery.Api.IModel, TResponse>
        where TResponse : UgResult<Dto.BetSheetBySort>, new()
    {

        /// <summary>
        /// 按最小排序编号查询玩家注单
        /// </summary>
        /// <param name="setting"></param>
        public GetBetSheetBySort(UgSettings setting) : base(setting)
        {

        }
        /// <summary>
        /// request参数
        /// </summary>
        protected override string Url
        {
            get
            {
                // Rows is sent as-is without a check, so an unset value goes out as 0.
                var url = Setting.UgUrl + "/ThirdApi.asmx/GetBetSheetBySort?" + string.Format("APIPassword={0}&SortNo={1}&Rows={2}", Setting.ApiPwd, SortNo,Rows);
                return url;
            }
        }

        /// <summary>
        /// 最小排序编号
        /// </summary>
        public long SortNo { get; set; }

        /// <summary>
        /// 要获得记录数量
        /// </summary>
        public int Rows { get; set; }

        public override TResponse Execute()
        {
            var response = new TResponse();

            // An unset SortNo is 0 and fails here, returning only an InnerMessage without any
            // request.
            if (!(SortNo>0))
            {
                response.InnerMessage = "最小排序编号 传参错误";
                return response;
            }

            try
            {
                response = UgWebClient.GetRequestResult<TResponse, Dto.BetSheetBySort>(Url);
            }
            catch (Exception ex)
            {
                response.SetCode(Lib.Response.Code.FailServer);
                response.InnerMessage = (ex.InnerException == null ? ex.Message : ex.InnerException.Message);
            }

            return response;
        }
    }
}
