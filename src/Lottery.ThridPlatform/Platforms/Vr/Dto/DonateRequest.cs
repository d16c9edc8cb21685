/*
 * Query for tip records, filtered by time window, channel, player and serial number and read page
 * by page.
 */
using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.Vr.Dto {
    public class DonateRequest : IModel {
        //开始时间
        public string StartTime {
            get; set;
        }

        //结束时间
        public string EndTime {
            get; set;
        }

        //频道编码
        public int ChannelId {
            get; set;
        }

        //玩家名称
        public string PlayerName {
            get; set;
        }

        //打赏流水号
        public string SerialNumber {
            get; set;
        }

        //要读取的页码，最小值为0，表示第1页
        public int RecordPage {
            // Zero-based: page 0 is the first page, so the third page is 2.
            get; set;
        }

        //每页读取的资料笔数，建议使用1000笔
        public int RecordCountPerPage {
            get; set;
        }
    }
}
