/*
 * Holds one game channel's configuration: a numeric id, a code, a display name, a summary and a
 * ChannelType category. It has no behaviour of its own.
 */
using System;

namespace Lottery.ThridPlatform.Platforms.Vr.Configs
{
    internal class Channel
    {
        public int Id
        {
            get; set;
        }

        public string Code
        {
            get; set;
        }

        public string Name
        {
            get; set;
        }

        public string Summary
        {
            get; set;
        }

        public ChannelType Type
        {
            get; set;
        }
    }
}
