namespace Lottery.ThridPlatform.Platforms.KaiYuan.Dto
{
    public class TransferStatusResponse
    {
        /// <summary>
        /// 错误码 0表示成功,GetErrorMessage
        /// </summary>
        /// <value>The code.</value>
        public string Code { get; set; }

        /// <summary>
        /// 会员账号的状态 同Transfer接口
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 充值/下注方式
        /// </summary>
        public string Money { get; set; }
    }
}
