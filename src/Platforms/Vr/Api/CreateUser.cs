/*
 * Binds the VR POST API base to account creation: UserRequest inputs are validated with
 * CheckUserRequest and posted to the create-user path under the remote URL, returning a VrResult
 * of DefaultResponse.
 */
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Vr.Checker;
using Lottery.ThridPlatform.Platforms.Vr.Dto;

namespace Lottery.ThridPlatform.Platforms.Vr.Api
{
    internal class CreateUser<TRequest, TResponse> : VrPlatformPostApiBase<TRequest, TResponse, DefaultResponse>
           where TRequest : UserRequest
           where TResponse : VrResult<DefaultResponse>, new()
    {
        public CreateUser(VrSettings setting) : base(setting)
        {
        }

        /// <summary>
        /// A fresh checker instance is built each time the property is read.
        /// </summary>
        protected override IModelChecker ModelChecker => new CheckUserRequest();

        protected override string Url
        {
            get
            {
                var url = Setting.RemoteUrl + "/Account/CreateUser";
                return url;
            }
        }
    }
}
