/*
 * Reads one member's betting limits for a single sport from the UG GetMemberLimitBySport endpoint.
 * The caller sets MemberAccount and SportId and then calls Execute. Execute checks both values
 * before reading Url and calling UgWebClient.GetRequestResult. A validation failure sets only
 * InnerMessage and makes no request, while an exception during the request sets FailServer.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Ug.Dto;
using System;

namespace Lottery.ThridPlatform.Platforms.Ug.Api
{
    /// <summary>
    /// 获取会员限额资讯
    /// </summary>
    /// <typeparam name="TResponse">返回的响应类型,必须继承于UgResult结果集</typeparam>
    internal class GetMemberLimitBySport<TResponse> : UgPlatformApiBase<IModel, TResponse>
        where TResponse : UgResult<MemberLimitBySport>, new()
    {
        public GetMemberLimitBySport(UgSettings setting)
            : base(setting)
        {

        }

        protected override string Url
        {
            get
            {
                // SportId is written as a plain integer. Only the account needs escaping.
                string url = Setting.UgUrl + "/ThirdApi.asmx/GetMemberLimitBySport?" + string.Format(
                    "APIPassword={0}&MemberAccount={1}&SportID={2}", Setting.ApiPwd, Uri.EscapeDataString(MemberAccount), SportId);
                return url;
            }
        }

        /// <summary>
        /// 会员帐号
        /// </summary>
        public string MemberAccount { get; set; }

        /// <summary>
        /// 运动编号 
        /// </summary>
        public int SportId { get; set; }

        /// <summary>
        /// 执行请求操作
        /// </summary>
        /// <returns>返回指定的Result结果集</returns>
        public override TResponse Execute()
        {
            TResponse result = new TResponse();

            // The checks run in order and stop at the first failure. A SportId of zero passes;
            // only negative values are rejected.
            if (string.IsNullOrWhiteSpace(MemberAccount))
            {
                result.InnerMessage = "会员帐号 必须传参";
            }
            else if (SportId < 0)
            {
                result.InnerMessage = "运动编号 传参错误";
            }
            else
            {
                try
                {
                    result = UgWebClient.GetRequestResult<TResponse, MemberLimitBySport>(Url);
                }
                catch (Exception ex)
                {
                    // The fresh result from above is kept here because the assignment never
                    // happened. It gets FailServer and the innermost available message.
                    result.SetCode(Code.FailServer);
                    result.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                }
            }
            return result;
        }
    }
}
