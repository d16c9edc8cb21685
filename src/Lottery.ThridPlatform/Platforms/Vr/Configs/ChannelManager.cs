/*
 * Holds the fixed table of channels that the VR request checkers validate channel ids against. The
 * table is built in code on the first read of ChannelList, and the same list is returned on every
 * later read; nothing here reloads or edits it. Entries are grouped by ChannelType name: 12 under
 * VR type names and 24 under 国彩, for 36 in all. Ids run from 1 to 38, except 25 and 28.
 */
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Vr.Configs
{
    /// <summary>
    /// Has only static members and a private constructor, so it works as a static holder and cannot
    /// be instantiated from outside.
    /// </summary>
    internal class ChannelManager
    {
        /// <summary>
        /// Null until the first read of ChannelList; after that it holds the loaded list.
        /// </summary>
        private static IList<Channel> _channelList;

        private ChannelManager()
        {
        }

        internal static IList<Channel> ChannelList
        {
            get
            {
                // The ?? keeps a list once it is built, so LoadChannelList runs on the first read
                // and later reads return the same List instance, including any changes callers
                // make to it through IList.
                _channelList = _channelList ?? LoadChannelList();
                return _channelList;
            }
        }

        /// <summary>
        /// Builds a new List each time it is called; ChannelList calls it only while the cached
        /// field is null.
        /// </summary>
        private static IList<Channel> LoadChannelList()
        {
            // Ids must stay unique, because the checkers look them up with SingleOrDefault, which
            // throws when two entries share an Id. The VR summaries all describe 1260 minutes of
            // draws a day: 1.5 minutes × 840, 3 × 420, 5 × 252, 2 × 630, 6 × 210 and 1 × 1260 each
            // give 1260. The 国彩 entries have empty summaries.
            return new List<Channel>()
            {
            new Channel() { Id = 1, Code = "VRSSCA", Name = "VR 金星1.5分彩", Summary = "开奖周期为 1.5 分钟，一天有 840 期。", Type = new ChannelType() { Name = "VR 视讯彩" } },
            new Channel() { Id = 2, Code = "VRPK10A", Name = "VR 赛车", Summary = "开奖周期为 1.5 分钟，一天有 840 期。", Type = new ChannelType() { Name = "VR 视讯彩" } },
            new Channel() { Id = 11, Code = "VRSSCC", Name = "VR 3分彩", Summary = "开奖周期为 3 分钟，一天有 420 期。", Type = new ChannelType() { Name = "VR 视讯彩" } },
            new Channel() { Id = 12, Code = "VRSSCB", Name = "VR 火星5分彩", Summary = "开奖周期为 5 分钟，一天有 252 期。", Type = new ChannelType() { Name = "VR 视讯彩" } },
            new Channel() { Id = 13, Code = "VRPK10B", Name = "VR 快艇", Summary = "开奖周期为 2 分钟，一天有 630 期。", Type = new ChannelType() { Name = "VR 视讯彩" } },
            new Channel() { Id = 15, Code = "VRBCRA", Name = "VR 百家乐", Summary = "开奖周期为 1.5 分钟，一天有 840 期。", Type = new ChannelType() { Name = "VR 视讯彩" } },
            new Channel() { Id = 16, Code = "VRHKSIXA", Name = "VR 六合彩", Summary = "开奖周期为 6 分钟，一天有 210 期。", Type = new ChannelType() { Name = "VR 视讯彩" } },
            new Channel() { Id = 34, Code = "FFC", Name = "VR 水星分分彩", Summary = "开奖周期为 1 分钟，一天有 1260 期。", Type = new ChannelType() { Name = "VR 自开高频彩" } },
            new Channel() { Id = 35, Code = "FFPK10", Name = "VR 木星赛车", Summary = "开奖周期为 1 分钟，一天有 1260 期。", Type = new ChannelType() { Name = "VR 自开高频彩" } },
            new Channel() { Id = 36, Code = "VRASAIMAA", Name = "VR 赛马", Summary = "开奖周期为 2 分钟，一天有 630 期。", Type = new ChannelType() { Name = "VR 动画彩" } },
            new Channel() { Id = 37, Code = "VRAPK10A", Name = "VR 游泳", Summary = "开奖周期为 2 分钟，一天有 630 期。", Type = new ChannelType() { Name = "VR 动画彩" } },
            new Channel() { Id = 38, Code = "VRA115A", Name = "VR 自行车", Summary = "开奖周期为 2 分钟，一天有 630 期。", Type = new ChannelType() { Name = "VR 动画彩" } },

            new Channel(){ Id = 3 ,Code = "CQSSC" , Name = "重庆时时彩" , Summary = "" , Type = new ChannelType(){ Name = "国彩" } },
            new Channel(){ Id = 4 ,Code = "XJSSC" , Name = "新疆时时彩" , Summary = "" , Type = new ChannelType(){ Name = "国彩" } },
            new Channel(){ Id = 5 ,Code = "TJSSC" , Name = "天津时时彩" , Summary = "" , Type = new ChannelType(){ Name = "国彩" } },
            new Channel(){ Id = 6 ,Code = "GD115" , Name = "广东11选5" , Summary = "" , Type = new ChannelType(){ Name = "国彩" } },
            new Channel(){ Id = 7 ,Code = "JX115" , Name = "江西11选5" , Summary = "" , Type = new ChannelType(){ Name = "国彩" } },
            new Channel(){ Id = 8 ,Code = "PK10" , Name = "北京赛车" , Summary = "" , Type = new ChannelType(){ Name = "国彩" } },
            new Channel(){ Id = 9 ,Code = "JSKS" , Name = "江苏快三" , Summary = "" , Type = new ChannelType(){ Name = "国彩" } },
            new Channel(){ Id = 10 ,Code = "LUCKY28" , Name = "幸运28" , Summary = "" , Type = new ChannelType(){ Name = "国彩" } },
            new Channel(){ Id = 14 ,Code = "HKMARKSIX" , Name = "香港六合彩" , Summary = "" , Type = new ChannelType(){ Name = "国彩" } },
            new Channel(){ Id = 17 ,Code = "YNSSC" , Name = "云南时时彩" , Summary = "" , Type = new ChannelType(){ Name = "国彩" } },
            new Channel(){ Id = 18 ,Code = "SH115" , Name = "上海11选5" , Summary = "" , Type = new ChannelType(){ Name = "国彩" } },
            new Channel(){ Id = 19 ,Code = "SD115" , Name = "山东11选5" , Summary = "" , Type = new ChannelType(){ Name = "国彩" } },
            new Channel(){ Id = 20 ,Code = "XJ115" , Name = "新疆11选5" , Summary = "" , Type = new ChannelType(){ Name = "国彩" } },
            new Channel(){ Id = 21 ,Code = "JS115" , Name = "江苏11选5" , Summary = "" , Type = new ChannelType(){ Name = "国彩" } },
            new Channel(){ Id = 22 ,Code = "LN115" , Name = "辽宁11选5" , Summary = "" , Type = new ChannelType(){ Name = "国彩" } },
            new Channel(){ Id = 23 ,Code = "HEB115" , Name = "河北11选5" , Summary = "" , Type = new ChannelType(){ Name = "国彩" } },
            new Channel(){ Id = 24 ,Code = "HLJ115" , Name = "黑龙江11选5" , Summary = "" , Type = new ChannelType(){ Name = "国彩" } },
            new Channel(){ Id = 26 ,Code = "JLKS" , Name = "吉林快三" , Summary = "" , Type = new ChannelType(){ Name = "国彩" } },
            new Channel(){ Id = 27 ,Code = "BJKS" , Name = "北京快三" , Summary = "" , Type = new ChannelType(){ Name = "国彩" } },
            new Channel(){ Id = 29 ,Code = "GXKS" , Name = "广西快三" , Summary = "" , Type = new ChannelType(){ Name = "国彩" } },
            new Channel(){ Id = 30 ,Code = "HNKS" , Name = "河南快三" , Summary = "" , Type = new ChannelType(){ Name = "国彩" } },
            new Channel(){ Id = 31 ,Code = "HUBK3" , Name = "湖北快三" , Summary = "" , Type = new ChannelType(){ Name = "国彩" } },
            new Channel(){ Id = 32 ,Code = "HEBK3" , Name = "河北快三" , Summary = "" , Type = new ChannelType(){ Name = "国彩" } },
            new Channel(){ Id = 33 ,Code = "NMGK3" , Name = "内蒙古快三" , Summary = "" , Type = new ChannelType(){ Name = "国彩" } },
            };
        }
    }

    /// <summary>
    /// Groups channels by a display name only; it has no id or code of its own.
    /// </summary>
    internal class ChannelType
    {
        /// <summary>
        /// Values in the table are VR 视讯彩, VR 自开高频彩, VR 动画彩 and 国彩. Each Channel gets its own
        /// ChannelType instance, so equal names are not the same object and should be compared by
        /// Name.
        /// </summary>
        public string Name { get; set; }
    }
}
