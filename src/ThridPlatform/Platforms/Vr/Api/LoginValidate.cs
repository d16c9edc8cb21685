/*
 * Defines the VR login validation call, a GET endpoint whose input travels in the query string and
 * whose result payload is a plain string.
 */
namespace Lottery.ThridPlatform.Platforms.Vr.Api
{
    using System;
    using Dto;
    using Lottery.Lib.Response;

    internal class LoginValidate<TRequest, TResponse> : VrPlatformGetApiBase<TRequest, TResponse>
        where TRequest : LoginRequest
        where TResponse : VrResult<string>, new()
    {
        public LoginValidate(VrSettings setting)
            : base(setting)
        {

        }
        protected override Lottery.ThridPlatform.Checker.IModelChecker ModelChecker
        {
            get
            {
                return new Checker.CheckLoginRequest();
            }
        }

        protected override string Url
        {
            get
            {
                // Version and Id come from the settings and Data is inherited, each placed into
                // the query text by string.Format.
                string url = Setting.RemoteUrl + "/Account/LoginValidate?" +
              string.Format("version={0}&id={1}&data={2}", Setting.Version, Setting.Id,Data);
                return url;
            }
        }
    }
}
