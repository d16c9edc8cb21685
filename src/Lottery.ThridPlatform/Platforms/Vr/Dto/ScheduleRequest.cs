/*
 * Query for chase records, filtered by time window, channel, player, serial number and state, read
 * page by page.
 */
using Lottery.Api;
namespace Lottery.ThridPlatform.Platforms.Vr.Dto
{
    public class ScheduleRequest : IModel
    {
        //开始时间
        public string StartTime
        {
            get;set;
        }

        //结束时间
        public string EndTime
        {
            get; set;
        }

        //频道编码
        public int ChannelId
        {
            get; set;
        }

        //玩家名称
        public string PlayerName
        {
            get; set;
        }

        //投注单流水号
        public string SerialNumber
        {
            get; set;
        }

        //时间类型（true：投注时间，false：结算时间）
        public bool? IsUpdateTime
        {
            // Nullable, so an unset case exists besides the two labelled meanings.
            get; set;
        }

        //状态（0：全部，1：进行中，2：已撤销，3：已完成）
        public int State
        {
            // Codes 1 to 3 here match ChaseRecord.State, with 0 added to mean all.
            get; set;
        }

        //要读取的页码，最小值为0，表示第1页
        public int RecordPage
        {
            get; set;
        }

        //每页读取的资料笔数，建议使用1000笔
        public int RecordCountPerPage
        {
            get; set;
        }
    }
}
