namespace Lottery.ThridPlatform.Platforms.PG.Outer
{
    /// <summary>
    /// 上分操作返回实体
    /// </summary>
    public class DepositOutput
    {
        /// <summary>
        /// PG上分的唯一记录号
        /// </summary>
        public string OutRecordCode { get; set; }
        /// <summary>
        /// 上分时，PG玩家账户的余额
        /// </summary>
        public decimal AfterBalance { get; set; }
    }

    /// <summary>
    /// 下分操作返回实体
    /// </summary>
    public class WithdrawOutput
    {
        /// <summary>
        /// PG下分的唯一记录号
        /// </summary>
        public string OutRecordCode { get; set; }
        /// <summary>
        /// 下分时，PG玩家账户的余额
        /// </summary>
        public decimal AfterBalance { get; set; }
    }

    /// <summary>
    /// 额度转换查询的返回模型
    /// </summary>
    public class QueryTransferOutput
    {
        /// <summary>
        /// PG记录号
        /// </summary>
        public string PGRecordCode { get; set; }

        /// <summary>
        /// 玩家名称
        /// </summary>
        public string PlayerName { get; set; }

        /// <summary>
        /// 货币代码
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 交易类型(0确认充值，1撤销充值，2确认取款，3撤销取款)
        /// </summary>
        public int TransactionType { get; set; }

        /// <summary>
        /// 交易金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 交易时间，时间戳
        /// </summary>
        public long TransactionTime { get; set; }
    }

    /// <summary>
    /// 游戏记录返回值
    /// </summary>
    public class BetRecordDto
    {
        /// <summary>
        /// 游戏记录唯一码
        /// </summary>
        public long BetId { get; set; }

        /// <summary>
        /// 父bet id
        /// </summary>
        public long ParentBetId { get; set; }

        /// <summary>
        /// 玩家名称
        /// </summary>
        public string PlayerName { get; set; }

        /// <summary>
        /// 货币类型
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 游戏ID
        /// </summary>
        public int GameId { get; set; }

        /// <summary>
        /// 游戏平台
        /// </summary>
        public int Platform { get; set; }

        /// <summary>
        /// 下注类型
        /// </summary>
        public int BetType { get; set; }

        /// <summary>
        /// 下注类型名称
        /// </summary>
        public string BetTypeName { get; set; }

        /// <summary>
        /// 交易类型
        /// </summary>
        public int TransactionType { get; set; }

        /// <summary>
        /// 交易类型名称
        /// </summary>
        public string TransactionTypeName { get; set; }

        /// <summary>
        /// 下注金额
        /// </summary>
        public decimal BetAmount { get; set; }

        /// <summary>
        /// 奖励金额
        /// </summary>
        public decimal WinAmount { get; set; }

        /// <summary>
        /// 下注前玩家余额
        /// </summary>
        public decimal BalanceBefore { get; set; }

        /// <summary>
        /// 下注后玩家余额
        /// </summary>
        public decimal BalanceAfter { get; set; }

        /// <summary>
        /// 游戏状态
        /// </summary>
        public int HandsStatus { get; set; }

        /// <summary>
        /// 游戏状态名称
        /// </summary>
        public string HandsStatusName { get; set; }

        /// <summary>
        /// 行版本
        /// </summary>
        public long RowVersion { get; set; }

        /// <summary>
        /// 投注时间
        /// </summary>
        public long BetTime { get; set; }

        /// <summary>
        /// 投注完成时间
        /// </summary>
        public long BetEndTime { get; set; }

        /// <summary>
        /// 是否购买奖励模式
        /// </summary>
        public bool IsFeatureBuy { get; set; }
    }
}
