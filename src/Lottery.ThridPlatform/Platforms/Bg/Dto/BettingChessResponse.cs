using System;

namespace Lottery.ThridPlatform.Platforms.Bg.Dto
{
    /// <summary>
    /// One settled bet record from a paged query. Every amount is decimal?, so a field the reply
    /// leaves out stays null rather than reading as 0, and sums should handle null apart from zero.
    /// CalcAmount arrives with the record rather than being computed here. By its own comment it
    /// equals Payout minus BetAmount; for example, Payout 15 and BetAmount 10 give CalcAmount 5,
    /// and a lost bet with Payout 0 gives -10. GameType is a string here, while the fish request
    /// sends GameType as an int.
    /// </summary>
    public class BettingChessResponse
    {
        /// <summary>
        /// 游戏 ID Game ID
        /// </summary>
        public string GameId { get; set; }

        /// <summary>
        /// 代理 ID Agent ID
        /// </summary>
        public string AgentId { get; set; }

        /// <summary>
        /// 代理商账号 Agent LoginId
        /// </summary>
        public string AgentLoginId { get; set; }

        /// <summary>
        /// 期号 Issus ID
        /// </summary>
        public string IssueId { get; set; }

        /// <summary>
        /// 轮组 Group Id
        /// </summary>
        public string GroupId { get; set; }
        /// <summary>
        /// 派彩金额
        /// </summary>
        public  decimal? Payout { get; set; }

        /// <summary>
        /// 场次名称 Room Name
        /// </summary>
        public string RoomTypeName { get; set; }

        /// <summary>
        /// 会员 ID User ID
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// 房间类型 ID Room Type ID
        /// </summary>
        public string RoomTypeId { get; set; }
        /// <summary>
        /// 房间 ID Room Id
        /// </summary>
        public string RoomId { get; set; }
        /// <summary>
        /// 房间名称 Room Name
        /// </summary>
        public string RoomName { get; set; }
        /// <summary>
        /// 额外信息 Extended Fiel
        /// </summary>
        public string Extend { get; set; }
        
        
        /// <summary>
        /// 下注金额 Wager amount
        /// </summary>
        public decimal? BetAmount { get; set; }


        /// <summary>
        /// 有效投注 Effective bets
        /// </summary>
        public decimal? ValidAmount { get; set; } 

        /// <summary>
        /// 下注时间 Bet Time
        /// </summary>
        public DateTime? OrderTime { get; set; }

        /// <summary>
        ///  Player balance before ordering
        /// </summary>
        public decimal? OrgBalance { get; set; }
        /// <summary>
        /// 层级 ID 层 1-Game ID，层 2-PlayerID，层 3-分组 ID Stratum ID
        /// </summary>
        public string LayerId { get; set; }

        /// <summary>
        /// 游戏名称 Game Name
        /// </summary>
        public string GameName { get; set; }
        /// <summary>
        /// CalcAmount=payout-BetAmount
        /// </summary>
        public decimal? CalcAmount { get; set; }
        /// <summary>
        /// 注单编号(唯一 ID)
        /// </summary>
        public string BetId { get; set; }

        /// <summary>
        /// 会员昵称 Player Nickname
        /// </summary>
        public string Nickname { get; set; }


        /// <summary>
        /// 结算时玩家账户余额(所属游戏) Player balance after ordering
        /// </summary>
        public decimal?  GameBalance { get; set; }
        /// <summary>
        /// 商户编号 General Merchant Code
        /// </summary>
        public string Sn { get; set; }

        /// <summary>
        /// 会员登入名称 Player's Username
        /// </summary>
        public string LoginId { get; set; }
        /// <summary>
        /// 游戏类型 Game Type
        /// </summary>
        public string GameType { get; set; }

        /// <summary>
        /// 北京时间
        /// </summary>
        public DateTime? OrderTimeBj { get; set; }
    }
}
