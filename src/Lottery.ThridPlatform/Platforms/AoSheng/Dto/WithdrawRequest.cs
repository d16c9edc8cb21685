using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.AoSheng.Dto
{
    /// <summary>
    /// 下分
    /// </summary>
    public class WithdrawRequest : IModel
    {   /// <summary>
        /// app的唯一key  必须传参
        /// </summary>
        public string AppKey { get; set; }

        /// <summary>
        /// 0  必须传参
        /// </summary>
        public string GamePlayerId { get; set; }

        /// <summary>
        /// 玩家用户名 必须传参
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// 转账金额 必须传参
        /// </summary>
        public decimal Money { get; set; }

        /// <summary>
        /// 游戏数据 流水号   必须传参
        /// </summary>
        public string FlowNumber { get; set; }

        /// <summary>
        /// 验签字符串 必须传参
        /// </summary>
        public string VerifyStr { get; set; }
    }
}
