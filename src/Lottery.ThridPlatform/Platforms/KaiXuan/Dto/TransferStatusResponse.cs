namespace Lottery.ThridPlatform.Platforms.KaiXuan.Dto
{
    /// <summary>
    /// 转账状态响应数据
    /// </summary>
    public class TransferStatusResponse
    {
        /// <summary>
        /// 错误码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 不存在(这个订单单号未申请转账到游戏s=5)
        /// 处理中
        /// 成功
        /// 失败(这笔订单由于某些原因导致token或者额度写入没有成功，需要客服核实是否到账)
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public string Money { get; set; }
    }
}
