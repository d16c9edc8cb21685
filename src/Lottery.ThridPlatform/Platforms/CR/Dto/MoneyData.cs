namespace Lottery.ThridPlatform.Platforms.CR.Dto
{
    public class MoneyData
    {
        /// <summary>
        /// 余额
        /// </summary>
        public string? gold { get; set; }

        /// <summary>
        /// 单号
        /// </summary>
        public string? payno { get; set; }

        /// <summary>
        /// 转点的金额
        /// </summary>
        public string? pay_gold { get; set; }

        /// <summary>
        /// 货币
        /// </summary>
        public string? currency { get; set; }

        /// <summary>
        /// 额度方向
        /// 如果是转点
        /// 存: 表示存点,取: 表示取点
        /// </summary>
        public string? pay_way { get; set; }

        /// <summary>
        /// 透过系统转换参数
        /// </summary>
        public string? recid { get; set; }

        /// <summary>
        /// 使用者帐号
        /// </summary>
        public string? username { get; set; }

    }
}
