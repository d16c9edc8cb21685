/*
 * Describes the kick-player call. The shared POST base is given UserRequestChecker for validation,
 * the members kick endpoint as URL, and DefaultResponse as the payload type. LoginValidate creates
 * one of these with only PlayerName set.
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
    /// 踢出下线
    /// </summary>
    /// <typeparam name="TRequest"></typeparam>
    /// <typeparam name="TResponse"></typeparam>
    internal class KickUser<TRequest, TResponse> : VrPlatformPostApiBase<TRequest, TResponse, DefaultResponse>
        where TRequest : IModel where TResponse : Lottery.Lib.Response.Result<DefaultResponse>, new()
    {
        public KickUser(VrSettings setting) : base(setting) { }
        protected override IModelChecker ModelChecker
        {
            get
            {
                // Built anew on each read; the validation rules live in UserRequestChecker.
                return new UserRequestChecker();
            }
        }
        protected override string Url
        {
            get
            {
                // The endpoint path is appended directly to RemoteUrl with no separator handling.
                return Setting.RemoteUrl + "/Members/kickUser.do";
            }
        }
    }
}
