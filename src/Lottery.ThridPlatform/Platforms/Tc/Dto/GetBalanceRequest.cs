using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.Tc.Dto
{
    public class GetBalanceRequest : IModel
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
    }

}
