namespace Lottery.ThridPlatform.Platforms.KaiYuan.Dto
{
    public class TransferResponse
    {
        /// <summary>
        /// 错误码 0表示成功,GetErrorMessage
        /// </summary>
        /// <value>The code.</value>
        public string Code { get; set; }

        /// <summary>
        /// 账变后的余额
        /// </summary>
        public string Money { get; set; }
    }
}
