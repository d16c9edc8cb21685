namespace Lottery.ThridPlatform.Platforms.CR.Dto
{
    public class TransData
    {
        /// <summary>
        /// 转账日期YYYY-MM-DD
        /// </summary>
        public string? date { get; set; }

        public string? currency { get; set; }

        public string? gold { get; set; }

        public string? memname { get; set; }

        /// <summary>
        /// 存取款方向
        /// 如果是存：1
        /// 取：－1
        /// 补点：3
        /// 反扣：－3
        /// </summary>
        public string? paycash { get; set; }

        /// <summary>
        /// 存取款方向
        /// 如果是存：存
        /// 取：取
        /// 补点：补点
        /// 反扣：反扣
        /// </summary>
        public string? pay { get; set; }

        /// <summary>
        /// 交易号码类型为payno时回传
        /// </summary>
        public string? payno { get; set; }

        /// <summary>
        /// 系统产生的单号
        /// </summary>
        public string? recid { get; set; }

        /// <summary>
        /// 交易号码类型为payno时回传
        /// </summary>
        public string? id { get; set; }
    }
}
