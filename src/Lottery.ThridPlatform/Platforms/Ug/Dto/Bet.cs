using System;

namespace Lottery.ThridPlatform.Platforms.Ug.Dto
{
    /// <summary>
    /// 注单详细
    /// </summary>
    public class Bet
    {
        /// <summary>
        /// 注单 ID
        /// </summary>
        public long BetID { get; set; }

        /// <summary>
        ///  会员帐号
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 游戏种类 Refer to GameID Table
        /// </summary>
        public int GameID { get; set; }

        /// <summary>
        /// subgameID of games in the hierarchy
        /// </summary>
        public int SubGameID { get; set; }

        /// <summary>
        /// -	退回金额
        /// </summary>
        public decimal BackAmount { get; set; }

        /// <summary>
        /// -	投注下注额
        /// </summary>
        public decimal BetAmount { get; set; }

        /// <summary>
        /// -	扣除金额
        /// </summary>
        public decimal DeductAmount { get; set; }

        /// <summary>
        /// -	可派彩金额
        /// </summary>
        public decimal AllWin { get; set; }

        /// <summary>
        /// -	投注量
        /// </summary>
        public decimal Turnover { get; set; }

        /// <summary>
        /// -	投注赔率
        /// </summary>
        public decimal BetOdds { get; set; }

        /// <summary>
        /// 中奖额度
        /// </summary>
        public decimal Win { get; set; }

        /// <summary>
        /// -	赔率种类 PT, HK, MY, US, ID
        /// </summary>
        public string OddsStyle { get; set; }

        /// <summary>
        /// -	投注日期时间带时区参数
        /// </summary>
        public DateTime BetDate { get; set; }

        /// <summary>
        /// -	注单状态 - Refer to BetStatus Table
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// - 游戏结果 - Refer to BetResult Table
        /// </summary>
        public string Result { get; set; }

        /// <summary>
        /// -	派彩时间
        /// </summary>
        public DateTime ReportDate { get; set; }

        /// <summary>
        /// -	投注IP
        /// </summary>
        public string BetIP { get; set; }

        /// <summary>
        /// -	改变注单时间
        /// </summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// -	注单内容
        /// </summary>
        public string BetInfo { get; set; }

        /// <summary>
        /// 游戏结果
        /// </summary>
        public string BetResult { get; set; }

        /// <summary>
        /// -	返回代理编号, 调用GiveBackAgentAccount传回代理编号
        /// </summary>
        public int AgentID { get; set; }
    }
}
