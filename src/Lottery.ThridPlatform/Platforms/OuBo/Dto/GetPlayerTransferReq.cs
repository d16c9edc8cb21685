using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.OuBo.Dto
{
    /// <summary>
    /// 转账查询请求。
    /// </summary>
    public class GetPlayerTransferReq : IModel
    {
        /// <summary>
        /// 转账单号
        /// </summary>
        public string sn { get; set; }
    }
}
