namespace Lottery.ThridPlatform.Platforms.Ebet.Dto
{
    /// <summary>
    /// 轉帳返回
    /// </summary>
    public class TransferResponse
    {
        /// <summary>
        /// 转账后的金额
        /// </summary>
        public string Money { get; set; }

        /// <summary>
        /// 充值請求单号(非平台單號)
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
