namespace Lottery.ThridPlatform.Platforms.Im.Dto
{
    /// <summary>
    /// 获取注单请求
    /// </summary>
    public class GetBetListRequest : Lottery.Api.IModel
    {
        /// <summary>
        /// 营运商标识码
        /// </summary>
        public string MerchantCode { get; set; }
        /// <summary>
        /// 起始时间(如果DateFilterType : 2，LastUpdatedDate进入系统时间)
        /// "yyyy-MM-dd HH:mm:ss"
        /// </summary>
        public string StartDate { get; set; }
        /// <summary>
        /// 结束时间
        /// "yyyy-MM-dd HH:mm:ss"
        /// </summary>
        public string EndDate { get; set; }
        /// <summary>
        /// 当前页码
        /// </summary>
        public int Page { get; set; }
        /// <summary>
        /// 产品钱包类型
        /// </summary>
        public string ProductWallet { get; set; }
        /// <summary>
        /// 日期过滤类型
        /// 1： 投注时间,2 : 注单进入系统时间, 3 : 计算时间 09:00:00 , 300 秒 (目前只开放1 和 2)
        /// </summary>
        public int DateFilterType { get; set; }

        /// <summary>
        /// 注单进入系统时间 (例如：起始时间 " 2021-01-01 08:00:00 " 最后更新时间 " 2021-01-01 08:05:00 ")
        /// "yyyy-MM-dd HH:mm:ss"
        /// </summary>
        public string LastUpdatedDate { get; set; }
        /// <summary>
        /// 语言
        /// "ZH-CN","EN-US","VI-VN","TH-TH"
        /// </summary>
        public string Language { get; set; }
    }
}
