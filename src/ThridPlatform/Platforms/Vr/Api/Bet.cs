/*
 * Binds the VR POST API base to the merchant bet query: BetRequest inputs are validated with
 * CheckBetRequest and posted to the bet path under the remote URL, returning a VrResult of
 * BetResponse.
 */
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Vr.Checker;
using Lottery.ThridPlatform.Platforms.Vr.Dto;

namespace Lottery.ThridPlatform.Platforms.Vr.Api
{
    internal class Bet<TRequest, TResponse> : VrPlatformPostApiBase<TRequest, TResponse, BetResponse>
          where TRequest : BetRequest
          where TResponse : VrResult<BetResponse>, new()
    {
        public Bet(VrSettings setting) : base(setting)
        {
        }

        protected override IModelChecker ModelChecker => new CheckBetRequest();

        protected override string Url
        {
            get
            {
                // The path is appended as is, so RemoteUrl is expected without a trailing slash.
                var url = Setting.RemoteUrl + "/MerchantQuery/Bet";
                return url;
            }
        }
    }
}
