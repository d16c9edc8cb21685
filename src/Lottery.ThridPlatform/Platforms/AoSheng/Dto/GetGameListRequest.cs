using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.AoSheng.Dto
{
    /// <summary>
    /// 获取游戏列表
    /// </summary>
    public class GetGameListRequest : IModel
    {
        /// <summary>
        /// app的唯一key  必须传参
        /// </summary>
        public string AppKey { get; set; }



        /// <summary>
        /// 验签字符串 必须传参
        /// </summary>
        public string VerifyStr { get; set; }
    }
}
