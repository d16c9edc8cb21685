/*
 * Defines the VR kick-user call as a POST endpoint returning a DefaultResponse payload; it accepts
 * any UserRequest, supplies the user request checker, and targets the Account path rather than the
 * MerchantQuery path used by Donate, GameBet and Schedule.
 */
namespace Lottery.ThridPlatform.Platforms.Vr.Api
{
    using Dto;
    /// <summary>
    /// 删除会员登录
    /// </summary>
    /// <typeparam name="TRequest"></typeparam>
    /// <typeparam name="TResponse"></typeparam>
    internal class KickUser<TRequest, TResponse> : VrPlatformPostApiBase<TRequest, TResponse, DefaultResponse>
        where TRequest : UserRequest
        where TResponse : VrResult<DefaultResponse>, new()
    {
        public KickUser(VrSettings setting)
             : base(setting)
        { 

        }
        protected override Lottery.ThridPlatform.Checker.IModelChecker ModelChecker
        {
            get
            {
                return new Checker.CheckUserRequest();
            }
        }

        protected override string Url
        {
            get
            {
                string url = Setting.RemoteUrl + "/Account/KickUser";
                return url;
            }
        }

    }

}
