using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.CR.Dto
{
    /// <summary>
    /// 额度转换请求
    /// </summary>
    public class DepositReq:IModel
    {
        /// <summary>
        /// 请求的接口名称
        /// </summary>
        public string? method { get; set; }
        /// <summary>
        /// 会员账号名称
        /// </summary>
        public string? memname { get; set; }
        /// <summary>
        /// 本次转账金额
        /// 小数点2位
        /// </summary>
        public string? amount { get; set; }
        /// <summary>
        /// 商户订单号
        /// 存入时：存入时需为P开头+流水单号(纯数字) 
        /// </summary>
        public string? payno { get; set; }

        public string? token { get; set; }
        /// <summary>
        /// 时间戳
        /// 格式：年-月-日 时:分:秒
        /// 范例: 2018-08-13 19:24:29
        /// </summary>
        public string? timestamp { get; set; }
    }
}
