using Lottery.Api;
using Lottery.Lib.Serializer;

namespace Lottery.ThridPlatform.Platforms.GamMa.Dto
{
    /// <summary>
    /// Coin is a string, so the caller does any amount formatting. The platform note allows OrderID
    /// to be an empty string.
    /// </summary>
    public class LoginRequest : IModel
    {
        /// <summary>
        /// 代理编号
        /// </summary>
        public string Agent { get; set; }

        /// <summary>
        /// 当下时间戳
        /// </summary>
        public string Timestamp { get; set; }

        /// <summary>
        /// 主操作类 customer
        /// </summary>
        public string T { get; set; }

        /// <summary>
        /// 次操作类 join
        /// </summary>
        public string M { get; set; }

        /// <summary>
        /// 会员帐号
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 带入金额
        /// </summary>
        public string Coin { get; set; }

        /// <summary>
        /// 登入 IP
        /// </summary>
        public string IP { get; set; }

        /// <summary>
        /// 订单编号
        /// 此功能尚未开放,可参数带空字串,若没有带此参数无影响
        /// </summary>
        public string OrderID { get; set; }

        /// <summary>
        /// 初始進桌房間ID 
        /// </summary>
        public string Enter { get; set; }
    }

    /// <summary>
    /// URL is the member's game entry link. OrderID echoes the order number.
    /// </summary>
    public class LoginResponse
    {
        /// <summary>
        /// 回传金额
        /// </summary>
        public string E { get; set; }

        /// <summary>
        /// 主操作类
        /// </summary>
        public string T { get; set; }

        /// <summary>
        /// 次操作类
        /// </summary>
        public string M { get; set; }

        /// <summary>
        /// 会员进入游戏URL
        /// </summary>
        public string URL { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderID { get; set; }
    }
}
