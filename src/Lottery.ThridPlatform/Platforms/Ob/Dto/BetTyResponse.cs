namespace Lottery.ThridPlatform.Platforms.Ob.Dto
{

    /// <summary>
    /// TY返回体
    /// </summary>
    public class BetTyResponse
    {
        /// <summary>
        /// 下注串关数（1：单关，大于1：串关）
        /// </summary>
        public string BetCount { get; set; }

        /// <summary>
        /// 串关结果,1：赛局赔率打平；2：系统关闭串关类型；3：之前过关赢，后面输，1串平=1关；4：之前过关赢，后面输，1串平≠1关；5：104任意三个主的1 x 盘口打平-》2中1（赛局赔率打平则过关数=2）；6：104任意三个主的1 x 盘口打平-〉1关 1x（赛局赔率打平则过关数=1）；7：之前过关输，后面赢；8：过关赢;
        /// </summary>
        public int? BetResult { get; set; }

        /// <summary>
        /// 当ty_bet_count>1且ty_is_series=1时，返回serie_type，ty_serie_type串关玩法，示例method-chn= 20_2 或101_串1，若当ty_bet_count=1时，不返回该字段
        /// </summary>
        public string SeriesType { get; set; }

        /// <summary>
        /// 当ty_bet_count>1且ty_is_series=1时，返回Series_value，ty_serie_value串关玩法符合时的赔率，若当ty_bet_count=1时，不返回该字段
        /// </summary>
        public string SeriesValue { get; set; }
    }
}
