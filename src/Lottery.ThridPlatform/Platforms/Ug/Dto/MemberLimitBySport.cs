namespace Lottery.ThridPlatform.Platforms.Ug.Dto
{
    /// <summary>
    /// 返回限制类型明细
    /// </summary>
    public class MemberLimitBySport
    {

        /// <summary>
        /// 体育项目编号
        /// </summary>
        public int SportID { get; set; }

        /// <summary>
        /// 最小投注额
        /// </summary>
        public int MinBet { get; set; }

        /// <summary>
        /// 单场最大投注额
        /// </summary>
        public int MaxBet { get; set; }

        /// <summary>
        /// 单项最大派彩
        /// </summary>
        public int PerMaxBet { get; set; }

        /// <summary>
        /// 串关最小投注额
        /// </summary>
        public int MixMinBet { get; set; }

        /// <summary>
        /// 串关最大投注额
        /// </summary>
        public int MixMaxBet { get; set; }

        /// <summary>
        /// 日可赢额上限
        /// </summary>
        public int DayLimit { get; set; }

        /// <summary>
        /// 佣金级数
        /// </summary>
        public string GroupComm { get; set; }

        /// <summary>
        /// 赔率类型
        /// </summary>
        public string OddsStyle { get; set; }
    }
}
