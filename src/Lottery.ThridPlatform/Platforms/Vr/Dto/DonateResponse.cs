/*
 * Paged reply for tip records. It echoes the zero-based page and the page size next to the total
 * count and the records for that page.
 */
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Vr.Dto {
    public class DonateResponse {
        //投注记录总笔数
        public int TotalRecords {
            get; set;
        }

        //读取的页码
        public int RecordPage {
            get; set;
        }

        //每页读取的资料笔数
        public int RecordCountPerPage {
            get; set;
        }

        //投注记录
        public IList<DonateRecord> DonateRecords {
            get; set;
        }
    }
}
