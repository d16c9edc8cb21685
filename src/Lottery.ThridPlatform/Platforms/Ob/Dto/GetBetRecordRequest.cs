namespace Lottery.ThridPlatform.Platforms.Ob.Dto
{
    /// <summary>
    /// 获取注单列表参数
    /// </summary>
    public class GetBetRecordRequest : Lottery.Api.IModel
    {
        /// <summary>
        /// 当前时间13位时间戳,返回此时间对比更新注单时间之后的订单数据
        /// </summary>
        public string StartTime { get; set; }
        /// <summary>
        /// 当前时间13位时间戳,返回此时间对比更新注单时间之前的订单数据
        /// </summary>
        public string EndTime { get; set; }
        /// <summary>
        /// 页码，第几页
        /// </summary>
        public int PageIndex { get; set; }
        /// <summary>
        /// 时间戳(毫秒)
        /// </summary>
        public long Timestamp { get; set; }
        /// <summary>
        ///  每页记录数
        /// </summary>
        public int PageSize { get; set; }
        /// <summary>
        /// 查询结算状态（1：未结算；2：已结算；3：取消注单）；参考B.2项；如果该字段为空，平台内部会默认设置为：全部，如果该字段不为空且等于3，平台内部会自动调过该参数查询，此时查询条件等效于全部类型的参数
        /// </summary>
        public int? SettleStatus { get; set; }
    }
}
