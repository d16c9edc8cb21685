using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.Ebet.Dto
{
    /// <summary>
    ///玩家投注历史记录
    /// </summary>
    public class BetHistoryRequest : IModel
    {
        /// <summary>
        /// 玩家账号
        /// </summary>
        public string username { get; set; }

        /// <summary>
        /// 查询开始时间： yyyy-MM-dd HH:mm:ss
        /// </summary>
        public string startTimeStr { get; set; }

        /// <summary>
        /// 查询结束时间： yyyy-MM-dd HH:mm:ss
        /// </summary>
        public string endTimeStr { get; set; }

        /// <summary>
        /// 渠道 ID
        /// </summary>
        public string channelId { get; set; }

        /// <summary>
        /// 前端渠道 ID(非必传)
        /// </summary>
        public string subChannelId { get; set; }

        /// <summary>
        /// 派奖状态-BetStatus.SETTLED.toString(); ( 派奖的订单查询)
        /// </summary>
        public string betStatus { get; set; }

        /// <summary>
        /// 默认第1页为訂單的第一筆（1-1000）
        /// </summary>
        public int pageNum { get; set; }

        /// <summary>
        /// 默认10笔数据
        /// </summary>
        public int pageSize { get; set; }

        /// <summary>
        /// 当前时间：yyyyMMddHHmmss
        /// </summary>
        public string timestamp { get; set; }

        /// <summary>
        /// 签名(RSA(username+timestamp, PriKey))
        /// </summary>
        public string signature { get; set; }

        /// <summary>
        /// 游戏 ID（若無特別指定請填：NULL）。详见GameType类
        /// </summary>
        public string gameType { get; set; }
        /// <summary>
        /// 币种，不传表示CNY人民币
        /// </summary>
        public string currency { get; set; }
    }
}
