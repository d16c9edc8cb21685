namespace Lottery.ThridPlatform.Platforms.Ob.Dto
{

    /// <summary>
    /// 注单投注内容
    /// </summary>
    public class BetRecordList
    {
        /// <summary>
        /// 注单投注公共返回体
        /// </summary>
        public BetDetailCommonResponse CommonProp { get; set; }

        /// <summary>
        /// TY返回体
        /// </summary>
        public BetTyDetailResponse TyProp { get; set; }
    }
}
