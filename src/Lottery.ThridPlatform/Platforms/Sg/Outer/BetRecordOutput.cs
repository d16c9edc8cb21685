/*
 * Holds a page count and the converted bet records; List starts as an empty array rather than
 * null.
 */
using System;

namespace Lottery.ThridPlatform.Platforms.Sg.Outer
{
    /// <summary>
    /// 体育下注记录
    /// </summary>
    public class BetRecordOutput
    {
        public long TotalPage { get; set; }

        public BetRecordDto[] List { get; set; }

        public BetRecordOutput()
        {
            List = Array.Empty<BetRecordDto>();
        }
    }
}
