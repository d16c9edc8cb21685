using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.Tc.Dto
{
    /// <summary>
    /// All values are strings. Fund_Type "0" moves points out and "1" moves them in. Amount allows
    /// two decimals, e.g. "100.50". Keep Reference_No so the transfer status can be queried later.
    /// </summary>
    public class TransferRequest : IModel
    {
        /// <summary>
        /// 【数值常数】*
        /// </summary>
        public string Method { get; set; }

        /// <summary>
        /// 【会员帐号】*
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// 【产品代码】*
        /// </summary>
        public string Product_Type { get; set; }

        /// <summary>
        /// 【资金类型】(0 出款、1 入款)*
        /// </summary>
        public string Fund_Type { get; set; }

        /// <summary>
        /// 【流动点数】 可支持两位小数*
        /// </summary>
        public string Amount { get; set; }

        /// <summary>
        /// 【交易参考号】*
        /// </summary>
        public string Reference_No { get; set; }
    }

}
