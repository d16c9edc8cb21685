/*
 * Channel-list reply holding a count of channels and ChannelDetail entries.
 */
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Vr.Dto
{
    public class ChannelResponse
    {
        //频道总笔数
        public int TotalChannels
        {
            get; set;
        }

        //频道详细
        public IList<ChannelDetail> ChannelDetails
        {
            get; set;
        }
    }
}
