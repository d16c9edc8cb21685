using System;

namespace Lottery.ThridPlatform.Platforms.Bg.Dto
{
   /// <summary>
   /// TimeZone is a plain int, so leaving it unset sends 0, the merchant time zone.
   /// </summary>
   public class BettingFishRequest:BettingRequest
    {
        /// <summary>
        /// 时区
        /// 0:商户所在时区即美东时间；
        /// 1：北京时间
        /// </summary>
        public int  TimeZone { get; set; }
        /// <summary>
        /// 游戏类型
        /// </summary>
        public int GameType { get; set; }
    }
}
