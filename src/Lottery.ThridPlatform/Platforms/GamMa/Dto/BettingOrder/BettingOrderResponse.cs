using Lottery.Api;
using Lottery.Lib.Serializer;
using System;

namespace Lottery.ThridPlatform.Platforms.GamMa.Dto.BettingOrder
{
    /// <summary>
    /// Reply for the bet record query. C holds one array per field instead of one object per order.
    /// </summary>
    public class BettingOrderResponse
    {
        /// <summary>
        /// 回传金额
        /// </summary>
        public string E { get; set; }

        /// <summary>
        /// 主操作类
        /// </summary>
        public string T { get; set; }

        /// <summary>
        /// 次操作类
        /// </summary>
        public string M { get; set; }

        /// <summary>
        /// 会员帐号不可拉线上帐号数拨,帐变请调用会员帐变 API 取得
        /// 注:若某参数无返回值,则该参数数组会为 null
        /// </summary>
        public BettingOrderList C { get; set; }


        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndDate { get; set; }
    }

    /// <summary>
    /// Each field is an array with one entry per returned order. An array is null when that field
    /// has no returned values, so test for null before indexing.
    /// </summary>
    public class BettingOrderList
    {
        /// <summary>
        ///  遊戲局號
        /// </summary>
        public string[] OrderID { get; set; }

        /// <summary>
        /// 结算时间
        /// </summary>
        public DateTime[] ChangeTime { get; set; }

        /// <summary>
        /// 游戏厂商 ID
        /// </summary>
        public int[] CasinoID { get; set; }

        /// <summary>
        /// 房间ID
        /// </summary>
        public int[] RoomID { get; set; }

        /// <summary>
        /// 游戏桌ID
        /// </summary>
        public string[] DeskID { get; set; }

        /// <summary>
        /// 派彩
        /// </summary>
        public decimal[] Income { get; set; }

        /// <summary>
        /// 中奖
        /// </summary>
        public decimal[] Prize { get; set; }

        /// <summary>
        /// 洗码
        /// </summary>
        public decimal[] Outcome { get; set; }

        /// <summary>
        /// 有效投注
        /// </summary>
        public decimal[] Revenue { get; set; }

        /// <summary>
        /// 玩家会员帐号
        /// </summary>
        public string[] PlayerAccount { get; set; }

        /// <summary>
        /// 閒家位置
        /// </summary>
        public string[] Position { get; set; }

        /// <summary>
        /// 开牌结果
        /// </summary>
        public object[] CardBox { get; set; }
    }
}
