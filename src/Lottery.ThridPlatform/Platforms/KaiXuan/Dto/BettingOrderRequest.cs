using Lottery.Api;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.KaiXuan.Dto
{
    /// <summary>
    /// 投注查询请求
    /// </summary>
    public class BettingOrderRequest : IModel
    {
        /// <summary>
        /// 平台代理标识
        /// </summary>  
        public string Agent { get; set; }
        /// <summary>
        ///时间戳
        /// </summary> 
        public string Timestamp { get; set; }
        /// <summary>
        /// 操作子类型 
        /// </summary> 
        public string S { get; set; }
        /// <summary>
        /// 开始时间  
        /// </summary>
        public string StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime { get; set; }
    }
}
