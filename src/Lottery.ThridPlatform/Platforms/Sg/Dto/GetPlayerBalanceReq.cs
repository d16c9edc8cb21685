using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.Sg.Dto
{

    /// <summary>
    /// 获取玩家余额的请求
    /// </summary>
    internal class GetPlayerBalanceReq : IModel
    {
        /// <summary>
        /// 玩家名
        /// </summary>
        public string username { get; set; }
    }
}
