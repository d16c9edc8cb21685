using System;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.IWC.Outer
{
    /// <summary>
    /// 注单资料
    /// </summary>
    public class BetRecordOutput
    {
        /// <summary>
        /// （GetBetSheet返回） 末笔注单的下注时间(北京时间), 用于下次查询的起始时间。
        /// </summary>
        public string LastDate { get; set; }

        /// <summary>
        /// 返回的注单集合
        /// </summary>
        public BetRecordDto[] List { get; set; }

        public BetRecordOutput()
        {
            // List starts empty so callers can enumerate it even when the response contained no
            // bets.
            this.List = Array.Empty<BetRecordDto>();
        }
    }
}
