using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.AoSheng.Dto
{
    /// <summary>
    /// 查询玩家游戏主账户余额
    /// </summary>
    public class GetBalanceRequest : IModel
    {
        /// <summary>
        /// app的唯一key  必须传参
        /// </summary>
        public string AppKey { get; set; }

        /// <summary>
        /// 玩家用户名 必须传参
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// 验签字符串 必须传参
        /// </summary>
        public string VerifyStr { get; set; }
    }
}
