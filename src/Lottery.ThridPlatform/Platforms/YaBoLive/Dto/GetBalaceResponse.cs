using System;
namespace Lottery.ThridPlatform.Platforms.YaBoLive.Dto
{
    /// <summary>
    /// 查询余额返回
    /// </summary>
    public class GetBalaceResponse
    {
        /// <summary>
        /// 账户余额
        /// </summary>
        public String Balance { get; set; }
    }
}
