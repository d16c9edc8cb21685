/*
 * Request body for the channel list, carrying only the current time as text.
 */
using Lottery.Api;
namespace Lottery.ThridPlatform.Platforms.Vr.Dto
{
    public class ChannelRequest : IModel
    {
        //当前时间
        public string CurrentTime
        {
            get;set;
        }
    }
}
