using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.OuBo.Dto
{
    /// <summary>
    /// 获取试玩会员余额请求。
    /// </summary>
    internal class GetPlayerBalanceReq : IModel
    {
        /// <summary>
        /// 代理 id。
        /// </summary>
        public string agent { get; set; }

        /// <summary>
        /// 一页分页大小；上限 500。
        /// </summary>
        public int pageSize { get; set; }

        /// <summary>
        /// 第几页
        /// </summary>
        public int pageIndex { get; set; }

        /// <summary>
        /// 是否查询下级代理余额
        /// 0 - 否
        /// 1 - 是
        /// </summary>
        public int recursion { get; set; }
        /// <summary>
        /// 会员账号
        /// </summary>
        public List<string> players { get; set; }
        /// <summary>
        /// The list starts empty so callers can Add player names directly, as GetPlayerBalance
        /// does, without checking it for null first.
        /// </summary>
        public GetPlayerBalanceReq()
        {
            players = [];
        }
    }
}
