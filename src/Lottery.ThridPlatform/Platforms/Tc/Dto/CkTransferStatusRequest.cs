using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.Tc.Dto
{
    public class CkTransferStatusRequest : IModel
    {
        /// <summary>
        /// 【数值常数】*
        /// </summary>
        public string Method { get; set; }

        /// <summary>
        /// 【产品代码】*
        /// </summary>
        public string Product_Type { get; set; }

        /// <summary>
        /// 【交易参考号】商户自行定义的交易参考号（ Reference Number），长度3到30字符，*
        /// </summary>
        public string Ref_No { get; set; }
    }

}
