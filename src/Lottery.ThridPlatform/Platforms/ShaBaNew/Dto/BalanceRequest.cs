using Lottery.Api;
using System.Security.Cryptography.X509Certificates;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew.Dto
{
    /// <summary>
    /// 获取余额请求参数
    /// </summary>
    public class BalanceRequest : IModel
    {
        /// <summary>
        /// 厂商标识符
        /// </summary>
        public string Vendor_id { get; set; }

        /// <summary>
        /// 会员账号	
        /// </summary>
        public string Vendor_member_ids { get; set; }

        /// <summary>
        /// 钱包ID
        /// 1-中心钱包
        /// 2-佣金钱包
        /// 字段不传或传入非数字类型的值则默认返回中心钱包余额
        /// </summary>
        public int Wallet_id { get; set; }
    }
     
}
