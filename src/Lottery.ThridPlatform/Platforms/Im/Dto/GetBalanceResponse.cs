using System;

namespace Lottery.ThridPlatform.Platforms.Im.Dto
{
    /// <summary>
    /// 获取余额响应
    /// </summary>
    public class GetBalanceResponse : Response
    {
        /// <summary>
        /// 余额
        /// </summary>
        public String Balance { get; set; }

        /// <summary>
        /// 货币
        /// </summary>
        public String Currency { get; set; }
    }
}
