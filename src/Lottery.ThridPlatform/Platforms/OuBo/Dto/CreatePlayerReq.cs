using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.OuBo.Dto
{
    /// <summary>
    /// 会员注册请求。
    /// </summary>
    internal class CreatePlayerReq : IModel
    {
        /// <summary>
        /// 代理 id。
        /// </summary>
        public string agent { get; set; }

        /// <summary>
        /// 游戏账号/会员名称。长度 4~20 位，支持英文大小写及数字，不可为纯数字，不可以 0 开头，后端会使用参数与运营商配置的会员账号后置代码进行拼接。
        /// </summary>
        public string player { get; set; }
        /// <summary>
        /// 盈利额度
        /// </summary>
        public decimal maxWin { get; set; }
        /// <summary>
        /// 亏损额度
        /// </summary>
        public decimal maxLost { get; set; }
    }
}
