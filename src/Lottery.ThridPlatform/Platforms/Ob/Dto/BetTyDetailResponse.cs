namespace Lottery.ThridPlatform.Platforms.Ob.Dto
{

    /// <summary>
    /// TY内容返回体
    /// </summary>
    public class BetTyDetailResponse
    {
        /// <summary>
        /// 投注结果，1：与本局赔率赔率打平；2：赢；3：输
        /// </summary>
        public string BetResult { get; set; }

        /// <summary>
        /// 投注单号（同一注单，同一用户下单，过滤重复注单），若注单没有该值，则平台提供的值为id
        /// </summary>
        public string BetNo { get; set; }

        /// <summary>
        /// 赛事ID
        /// </summary>
        public string MatchId { get; set; }

        /// <summary>
        /// 让球盘口
        /// </summary>
        public string Handicap { get; set; }

        /// <summary>
        /// 主客队名，主队与客队间以英文字母-分隔，例如Lakers-Bulls
        /// </summary>
        public string MatchName { get; set; }

        /// <summary>
        /// 主客队简写 ，直接取最终结果参数的matchInfo值
        /// </summary>
        public string MatchInfo { get; set; }

        /// <summary>
        /// 赛事类型，0：赛前 1：滚球 2：危险球；若调用alllvrPlay接口返回的赛事类型为滚球和危险，则此处都取1；若赛前数据，默认赋值为0
        /// </summary>
        public string MatchType { get; set; }

        /// <summary>
        /// 体育ID
        /// </summary>
        public string SportId { get; set; }

        /// <summary>
        /// 体育中文名，如：足球
        /// </summary>
        public string SportName { get; set; }

        /// <summary>
        /// 赛事联赛ID
        /// </summary>
        public string TournamentId { get; set; }

        /// <summary>
        /// 投注场景标识（如加时，上半场，下半场等），如需了解详细标识请 点击
        /// </summary>
        public string MarketValue { get; set; }

        /// <summary>
        /// 注单种类
        /// </summary>
        public string MarketType { get; set; }

        /// <summary>
        /// 比赛开始时间戳
        /// </summary>
        public long? BeginTime { get; set; }
    }
}
