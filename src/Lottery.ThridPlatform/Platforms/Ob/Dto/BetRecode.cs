/*
 * Groups one bet record: the shared fields, the TY-specific fields, the ZR-specific fields, and
 * the list of its detail items.
 */
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Ob.Dto
{

    /// <summary>
    /// 注单请求及返回对象
    /// </summary>
    public class BetRecode
    {
        public BetCommonResponse CommonProp { get; set; }

        public BetTyResponse TyProp { get; set; }

        public BetZrResponse ZrProp { get; set; }

        public List<BetRecordList> BetRecordList { get; set; }
    }
}
