namespace Lottery.ThridPlatform.Platforms.Ebet.Dto
{
    /// <summary>
    /// 转账状态
    /// </summary>
    public class TransferStatusResponse
    {
        /// <summary>
        /// 充值请求单号
        /// </summary>
        public string RechargeReqId { get; set; }

        /// <summary>
        /// 請求結果(200:操作成功; 500:未知錯誤)
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// EBET API接口版本
        /// </summary>
        public string ApiVersion { get; set; }
    }
}
