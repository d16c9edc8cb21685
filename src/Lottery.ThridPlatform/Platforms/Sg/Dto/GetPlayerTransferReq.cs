using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.Sg.Dto
{
    /// <summary>
    /// 获取玩家转账详情的请求
    /// </summary>
    public class GetPlayerTransferReq : IModel
    {

        /// <summary>
        /// 玩家名
        /// </summary>
        public string username { get; set; }

        /// <summary>
        /// 场馆生成的转账单号
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 平台代理商生成的转账单号
        /// </summary>
        public string unique { get; set; }

    }
}
