/*
 * Describes the chase-record query. It overrides the request checker and the endpoint URL of the
 * shared POST base, with ScheduleResponse as the payload type. It has no logic of its own beyond
 * those two values.
 */
using System.Web;
using Lottery.Api;
using Lottery.Api.Http;
using Lottery.ThridPlatform.Platforms.Vr.Crypto;
using Lottery.Lib.Response;
using Lottery.Lib.Security.Crypto;
using Lottery.Lib.Extentions;
using Lottery.Lib.Serializer;
using Lottery.ThridPlatform.Util;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Vr.Checker;
using System.Xml.Serialization;
using Lottery.ThridPlatform.Platforms.Vr.Dto;

namespace Lottery.ThridPlatform.Platforms.Vr.Api
{
    /// <summary>
    /// 追号记录
    /// </summary>
    /// <typeparam name="TRequest"></typeparam>
    /// <typeparam name="TResponse"></typeparam>
    internal class Schedule<TRequest, TResponse> : VrPlatformPostApiBase<TRequest, TResponse, ScheduleResponse>
        where TRequest : IModel where TResponse : Lottery.Lib.Response.Result<ScheduleResponse>, new()
    {
        public Schedule(VrSettings setting) : base(setting) { }
        protected override IModelChecker ModelChecker
        {
            get
            {
                // ScheduleRequestChecker holds the validation; a fresh instance is made on each
                // read.
                return new ScheduleRequestChecker();
            }
        }
        protected override string Url
        {
            get
            {
                // Appended straight onto RemoteUrl, so a trailing slash there doubles up here.
                return Setting.RemoteUrl + "/report/getTrackingRecordsAction.do";
            }
        }
    }
}
