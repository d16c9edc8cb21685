/*
 * Binds the VR POST API base to the merchant channel query: ChannelRequest inputs are validated
 * with CheckChannelRequest and posted to the channel path under the configured remote URL,
 * returning a VrResult of ChannelResponse.
 */
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Vr.Checker;
using Lottery.ThridPlatform.Platforms.Vr.Dto;

namespace Lottery.ThridPlatform.Platforms.Vr.Api
{
    internal class Channel<TRequest, TResponse> : VrPlatformPostApiBase<TRequest, TResponse, ChannelResponse>
        where TRequest : ChannelRequest
        where TResponse : VrResult<ChannelResponse>, new()
    {
        public Channel(VrSettings setting) : base(setting)
        {
        }

        protected override IModelChecker ModelChecker => new CheckChannelRequest();

        protected override string Url
        {
            get
            {
                // Plain concatenation means a trailing slash on RemoteUrl would give a doubled
                // separator.
                var url = Setting.RemoteUrl + "/MerchantQuery/Channel";
                return url;
            }
        }
    }
}
