/*
 * Shapes the bet-record pull reply: BetRecords wraps a list of BetRecordsResponse entries, one per
 * returned record. Almost every field is a string, including amounts, balances, ids and the start
 * and end timestamps, so callers must parse them themselves. Only Game_type is typed as int, so
 * during JSON binding it must hold a number and not free text.
 */
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.BaiSheng.Dto
{
    /// <summary>
    /// Holds the record list as a single property; it is meant to be the Result type of the
    /// platform's generic response envelope.
    /// </summary>
    public class BetRecords
    {
        /// <summary>
        /// An empty page or a missing list binds as an empty list or null, so callers should check
        /// for both before iterating.
        /// </summary>
        public List<BetRecordsResponse> Records { get; set; }
    }

    /// <summary>
    /// 拉单 响应
    /// </summary>
    public class BetRecordsResponse
    {

        #region -- 响应参数 Id --

        /// <summary>
        /// Record identifier, kept as a string like the other ids so that no numeric range or
        /// format is imposed.
        /// </summary>
        public string Id { get; set; }

        #endregion

        #region -- 响应参数 User_id --

        /// <summary>
        /// 玩家id
        /// </summary>
        public string User_id { get; set; }

        #endregion

        #region -- 响应参数 Game_id --

        /// <summary>
        /// 游戏id
        /// </summary>
        public string Game_id { get; set; }

        #endregion

        #region -- 响应参数 Room_id --

        /// <summary>
        /// 房间id
        /// </summary>
        public string Room_id { get; set; }

        #endregion

        #region -- 响应参数 Table_id --

        /// <summary>
        /// 桌id
        /// </summary>
        public string Table_id { get; set; }

        #endregion

        #region -- 响应参数 Init_balance --

        /// <summary>
        /// 玩家余额
        /// </summary>
        public string Init_balance { get; set; }

        #endregion

        #region -- 响应参数 Seat_id --

        /// <summary>
        /// 座位id
        /// </summary>
        public string Seat_id { get; set; }

        #endregion

        #region -- 响应参数 Round_id --

        /// <summary>
        /// 轮次
        /// </summary>
        public string Round_id { get; set; }

        #endregion

        #region -- 响应参数 User_count --

        /// <summary>
        /// 桌子玩家数
        /// </summary>
        public string User_count { get; set; }

        #endregion

        #region -- 响应参数 Card_value --

        /// <summary>
        /// 牌值
        /// </summary>
        public string Card_value { get; set; }

        #endregion

        #region -- 响应参数 All_bet --

        /// <summary>
        /// 总下注
        /// </summary>
        public string All_bet { get; set; }

        #endregion

        #region -- 响应参数 Avail_bet --

        /// <summary>
        /// 有效下注
        /// </summary>
        public string Avail_bet { get; set; }

        #endregion

        #region -- 响应参数 Profit --

        /// <summary>
        /// 派彩
        /// </summary>
        public string Profit { get; set; }

        #endregion

        #region -- 响应参数 Revenue --

        /// <summary>
        /// 输赢
        /// </summary>
        public string Revenue { get; set; }

        #endregion

        #region -- 响应参数 Room_type --

        /// <summary>
        /// 房间类型 1准入 2练习 3体验
        /// </summary>
        public string Room_type { get; set; }

        #endregion

        #region -- 响应参数 Balance --

        /// <summary>
        /// 玩家结算后余额
        /// </summary>
        public string Balance { get; set; }

        #endregion

        #region -- 响应参数 Jackpot --

        /// <summary>
        /// 是否中奖
        /// </summary>
        public string Jackpot { get; set; }

        #endregion

        #region -- 响应参数 Holdem_buy_insurance --

        /// <summary>
        /// 保险金额
        /// </summary>
        public string Holdem_buy_insurance { get; set; }

        #endregion

        #region -- 响应参数 Holdem_buy_card --

        /// <summary>
        /// 购牌数
        /// </summary>
        public string Holdem_buy_card { get; set; }

        #endregion

        #region -- 响应参数 Start_time --

        /// <summary>
        /// 开始时间(时间戳)
        /// </summary>
        public string Start_time { get; set; }

        #endregion

        #region -- 响应参数 End_time --

        /// <summary>
        /// 结束时间(时间戳)
        /// </summary>
        public string End_time { get; set; }

        #endregion

        #region -- 响应参数 Channel_id --

        /// <summary>
        /// 渠道id
        /// </summary>
        public string Channel_id { get; set; }

        #endregion

        #region -- 响应参数 Sub_channel_id --

        /// <summary>
        /// 子渠道id
        /// </summary>
        public string Sub_channel_id { get; set; }

        #endregion

        #region -- 响应参数 Game_type --

        /// <summary>
        /// 游戏类型 （2:十三水;5:斗地主;8:跑得快;7:通比抢庄;4:二人牛牛;6:抢庄牛牛;1:德州扑克;9:21点;10:炸金花）
        /// </summary>
        public int Game_type { get; set; }

        #endregion

        #region -- 响应参数 User_profit --

        /// <summary>
        /// 玩家本次下注实际获得的返点
        /// </summary>
        public string User_profit { get; set; }

        #endregion



        #region -- 响应参数 Name --

        /// <summary>
        /// Undocumented text field returned with the record; it pairs with En_name and is kept as
        /// it is received.
        /// </summary>
        public string Name { get; set; }

        #endregion

        #region -- 响应参数 En_name --

        /// <summary>
        /// English counterpart of Name, kept as a plain string.
        /// </summary>
        public string En_name { get; set; }

        #endregion

        #region -- 响应参数 Room_name --

        /// <summary>
        /// Room name text; the room itself is identified by Room_id.
        /// </summary>
        public string Room_name { get; set; }

        #endregion

        #region -- 响应参数 Room_enname --

        /// <summary>
        /// English room name, paired with Room_name.
        /// </summary>
        public string Room_enname { get; set; }

        #endregion
    }
}
