using Lottery.Api;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.KaiXuan.Dto
{
    /// <summary>
    /// 玩家转账请求
    /// </summary>
    public class TransferRequest : IModel
    {
        /// <summary>
        /// 平台代理标识 
        /// </summary>
        public string Agent { get; set; }
        /// <summary>
        /// 时间戳
        /// </summary> 
        public string Timestamp { get; set; }
        /// <summary>
        /// 操作子类型
        /// </summary> 
        public string S { get; set; }
        /// <summary>
        /// 会员帐号
        /// </summary> 
        public string Account { get; set; }
        /// <summary>
        /// 游戏中要加减的分数
        /// </summary>
        public string Money { get; set; }
        /// <summary> 
        /// 流水号
        /// </summary>
        public string Orderid { get; set; }
    }
}
