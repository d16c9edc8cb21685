/*
 * Transfer lookup request for one member. transidtype tells which kind of transaction number
 * transid holds.
 */
using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.CR.Dto
{
    public class ChkTransInfoReq : IModel
    {
        /// <summary>
        /// 请求的接口名称
        /// </summary>
        public string? method { get; set; }
        public string? memname { get; set; }
        /// <summary>
        /// 交易号码类型
        /// payno为api提供
        /// id为動利方提供
        /// </summary>
        public string? transidtype { get; set; }
        /// <summary>
        /// Read according to transidtype, either a payno or an id.
        /// </summary>
        public string? transid { get; set; }
        public string? token { get; set; }
        /// <summary>
        /// 时间戳(GMT+8)
        /// </summary>
        public string? timestamp { get; set; }
    }
}
