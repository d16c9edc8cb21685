using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.YaXing.Dto
{
    /// <summary>
    /// 转账请求的的实体
    /// </summary>
    public class TransferRequest : IModel
    {
        /// <summary>
        /// 会员名称
        /// </summary>
        public string Username { get; set; }
        /// <summary>
        /// 转账金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 流水号（请于银商平台后台注册“渠道”、以及各自的“秘钥”自行拼凑）
        ///拼凑规则为：渠道号【自定义生成】 + Tick时间戳+秘钥后2位
        /// </summary>
        public string Serial
        { get; set; }
        /// <summary>
        /// 随便传，留着备用
        /// </summary>
        public string Money_type
        { get; set; }
    }
}
