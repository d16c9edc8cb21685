using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.AoSheng.Dto
{
    /// <summary>
    /// Request for a game URL. Every field is a string, so GamePlayerId and the EnabledReturnUrl
    /// flag are sent as text.
    /// </summary>
    public class GetGameUrlRequest : IModel
    {
        /// <summary>
        /// app的唯一key  必须传参
        /// </summary>
        public string AppKey { get; set; }

        /// <summary>
        /// 玩家ID or 0  必须传参
        /// </summary>
        public string GamePlayerId { get; set; }

        /// <summary>
        /// 玩家用户名 必须传参
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// 玩家真实名 必须传参
        /// </summary>
        public string GamePlayerRealName { get; set; }

        /// <summary>
        /// 返回地址（例如用户返回商户的url）  必须传参
        /// </summary>
        public string ReturnUrl { get; set; }

        /// <summary>
        /// 验签字符串 必须传参
        /// </summary>
        public string VerifyStr { get; set; }

        /// <summary>
        /// 站点编号
        /// </summary>
        public string SiteNumber { get; set; }

        /// <summary>
        /// 是否显示退出游戏按钮（goback，logout）
        /// </summary>
        public string EnabledReturnUrl { get; set; }






    }
}
