namespace Lottery.ThridPlatform.Platforms.KaiXuan.Dto
{
    /// <summary>
    /// 转账响应
    /// </summary>
    public class TransferResponse
    {
        /// <summary>
        /// 错误码
        /// </summary>
        public string Code { get; set; }
        /// <summary> 
        /// 玩家新的分数
        /// </summary>
        public string Money { get; set; }
    }
}
