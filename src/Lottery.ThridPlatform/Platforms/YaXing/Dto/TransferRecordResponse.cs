namespace Lottery.ThridPlatform.Platforms.YaXing.Dto
{
    /// <summary>
    /// 转帐记录查询的响应实体
    /// </summary>
   public class TransferRecordResponse
    {
        /// <summary>
        /// 用户名
        /// </summary>
        public string Username { get; set; }
        /// <summary>
        /// 交易时间
        /// </summary>
        public string ChangeTime { get; set; }
        /// <summary>
        /// 交易前的余额
        /// </summary>
        public string BeforeBalance { get; set; }
        /// <summary>
        /// 交易额度
        /// </summary>
        public string DealBalance { get; set; }
        /// <summary>
        /// 交易后的金额
        /// </summary>
        public string AfterBalance { get; set; }
        /// <summary>
        /// 流水号
        /// </summary>
        public string Serail { get; set; }
    }
}
