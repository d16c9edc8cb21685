namespace Lottery.ThridPlatform.Platforms.Sg.Outer
{
    /// <summary>
    /// 体育下注记录
    /// </summary>
    public class BetRecordDto
    {
        /// <summary>
        /// 金额（RMB交易单位）
        /// </summary>
        public double amount { get; set; }

        /// <summary>
        /// 倍数
        /// </summary>
        public string betCode { get; set; }

        /// <summary>
        /// 单数
        /// </summary>
        public int betCount { get; set; }

        /// <summary>
        /// 倍数
        /// </summary>
        public string betOdds { get; set; }

        /// <summary>
        /// 唯一识别码
        /// </summary>
        public string bid { get; set; }

        /// <summary>
        /// 频道 (PC, MOBILE, API)
        /// </summary>
        public string channel { get; set; }

        /// <summary>
        /// Here cm, dividend and odds are nullable, so a missing value stays null instead of 0.
        /// amount, realAmount and totalAmount are not nullable and still default to 0. The field
        /// names mirror SgBetRecord.
        /// </summary>
        public double? cm { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        public string content { get; set; }

        /// <summary>
        /// 建立时间
        /// </summary>
        public string created { get; set; }

        /// <summary>
        /// 结算日期(只有在结算以后才有结算日期)202101
        /// </summary>
        public string date { get; set; }

        /// <summary>
        /// 红利
        /// </summary>
        public double? dividend { get; set; }

        /// <summary>
        /// 游戏代码
        /// </summary>
        public string gameCode { get; set; }

        /// <summary>
        /// 游戏编号
        /// </summary>
        public string gameId { get; set; }

        /// <summary>
        /// 游戏名稱
        /// </summary>
        public string gameName { get; set; }

        /// <summary>
        /// 期數
        /// </summary>
        public string number { get; set; }

        /// <summary>
        /// 赔率
        /// </summary>
        public double? odds { get; set; }

        /// <summary>
        /// 真实金额
        /// </summary>
        public double realAmount { get; set; }

        /// <summary>
        /// 结果
        /// </summary>
        public int result { get; set; }

        /// <summary>
        /// 结算
        /// </summary>
        public int settled { get; set; }

        /// <summary>
        /// 结算时间
        /// </summary>
        public string settledTime { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        public double totalAmount { get; set; }

        /// <summary>
        /// 用户姓名
        /// </summary>
        public string username { get; set; }
    }
}
