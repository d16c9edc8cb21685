using Lottery.Api;
using System.Security.Cryptography.X509Certificates;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew.Dto
{
    /// <summary>
    /// 查询额度转换接口请求参数
    /// </summary>
    public class TransferStatusRequest : IModel
    {
        /// <summary>
        /// 厂商标识符。
        /// </summary>
        public string Vendor_id { get; set; }

        /// <summary>
        /// 厂商交易编号
        /// 请确保此编号的唯一性。
        /// 做为请求 ID 在其他系统最后使用，沙巴体育建议采用顺序性编码提供此编号。
        /// </summary>
        public string Vendor_trans_id { get; set; }


        /// <summary>
        /// 交易钱包ID
        /// 1-中心钱包
        /// 2-佣金钱包
        /// 字段不传或传入非数字类型的值则默认进行中心钱包交易
        /// </summary>
        public int Wallet_id { get; set; }
    }
     
}
