namespace Lottery.ThridPlatform.Platforms.Ob.Dto
{

    /// <summary>
    /// 注单公共返回体
    /// </summary>
    public class BetCommonResponse
    {
        /// <summary>
        /// 注单ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 游戏类型ID
        /// </summary>
        public string GameTypeId { get; set; }

        /// <summary>
        /// 游戏类型名称
        /// </summary>
        public string GameTypeName { get; set; }

        /// <summary>
        /// 局ID
        /// </summary>
        public string RoundId { get; set; }

        /// <summary>
        /// 局号
        /// </summary>
        public string RoundNo { get; set; }

        /// <summary>
        /// 桌台号
        /// </summary>
        public string TableCode { get; set; }

        /// <summary>
        /// 平台名称
        /// </summary>
        public string PlatformName { get; set; }

        /// <summary>
        /// 平台ID
        /// </summary>
        public string PlatformId { get; set; }

        /// <summary>
        /// 系列ID
        /// </summary>
        public int? SeriesId { get; set; }

        /// <summary>
        /// 系列名称
        /// </summary>
        public string SeriesName { get; set; }

        /// <summary>
        /// 投注金额
        /// </summary>
        public decimal? BetAmount { get; set; }

        /// <summary>
        /// 有效投注金额
        /// </summary>
        public decimal? ValidBetAmount { get; set; }

        /// <summary>
        /// 输赢金额
        /// </summary>
        public decimal? NetAmount { get; set; }

        /// <summary>
        /// 抽水金额
        /// </summary>
        public decimal? PumpingAmount { get; set; }

        /// <summary>
        /// 派彩金额
        /// </summary>
        public decimal? PayAmount { get; set; }

        /// <summary>
        /// 币种
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 投注前余额
        /// </summary>
        public decimal? BeforeAmount { get; set; }

        /// <summary>
        /// 投注时间
        /// </summary>
        public long? CreateAt { get; set; }

        /// <summary>
        /// 结算时间
        /// </summary>
        public long? NetAt { get; set; }

        /// <summary>
        /// 重新结算时间
        /// </summary>
        public long? RecalcuAt { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public long? UpdatedAt { get; set; }

        /// <summary>
        /// 比赛开始时间
        /// </summary>
        public long? MatchStartTime { get; set; }

        /// <summary>
        /// 取消时间
        /// </summary>
        public long? CancelAt { get; set; }

        /// <summary>
        /// 风控解锁时间
        /// </summary>
        public long? RiskUnlockAt { get; set; }

        /// <summary>
        /// 玩家账号
        /// </summary>
        public string PlayerName { get; set; }

        /// <summary>
        /// 昵称
        /// </summary>
        public string NickName { get; set; }

        /// <summary>
        /// 玩家ID
        /// </summary>
        public string PlayerId { get; set; }

        /// <summary>
        /// 设备类型
        /// </summary>
        public int? DeviceType { get; set; }

        /// <summary>
        /// 玩家IP
        /// </summary>
        public string LoginIp { get; set; }

        /// <summary>
        /// 代理代码
        /// </summary>
        public string AgentCode { get; set; }

        /// <summary>
        /// 代理ID
        /// </summary>
        public string AgentId { get; set; }

        /// <summary>
        /// 代理名称
        /// </summary>
        public string AgentName { get; set; }

        /// <summary>
        /// 上级代理ID
        /// </summary>
        public string ParentAgentId { get; set; }

        /// <summary>
        /// 上级代理代码
        /// </summary>
        public string ParentAgentCode { get; set; }

        /// <summary>
        /// 注单状态
        /// </summary>
        public int? BetStatus { get; set; }

        /// <summary>
        /// 注单类型
        /// </summary>
        public int? OrderType { get; set; }

        /// <summary>
        /// 取消状态
        /// </summary>
        public int? CancelStatus { get; set; }

        /// <summary>
        /// 取消类型
        /// </summary>
        public int? CancelType { get; set; }

        /// <summary>
        /// 签名
        /// </summary>
        public string Signature { get; set; }

        /// <summary>
        /// 桌台名称
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// 是否测试会员
        /// </summary>
        public int? IsTester { get; set; }

        /// <summary>
        /// 玩法项
        /// </summary>
        public string PlayOptionsId { get; set; }

        /// <summary>
        /// 玩法项名称
        /// </summary>
        public string PlayOptionName { get; set; }

        /// <summary>
        /// 投注赔率
        /// </summary>
        public string OddsValue { get; set; }

        /// <summary>
        /// 玩法ID
        /// </summary>
        public long? PlayId { get; set; }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public string PlayName { get; set; }

        /// <summary>
        /// 玩法级别ID
        /// </summary>
        public string PlayLevelId { get; set; }

        /// <summary>
        /// 玩法级别
        /// </summary>
        public string PlayLevel { get; set; }
    }
}
