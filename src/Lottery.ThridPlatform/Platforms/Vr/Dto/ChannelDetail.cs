/*
 * Describes one channel in a channel-list reply, pairing its numeric id, name and code with a
 * status.
 */
namespace Lottery.ThridPlatform.Platforms.Vr.Dto
{
    public class ChannelDetail
    {
        //频道ID
        public int ChannelID
        {
            get; set;
        }

        //频道名称
        public string ChannelName
        {
            get; set;
        }

        //频道代码
        public string ChannelCode
        {
            get; set;
        }

        //频道状态（{1}正常，{2}维护中，{3}城市系统维护中（弃用），{4}出现异常（弃用），{5}新接口暂时关闭）
        public int ChannelState
        {
            // Only state 1 marks the channel as normal.
            get; set;
        }
    }
}
