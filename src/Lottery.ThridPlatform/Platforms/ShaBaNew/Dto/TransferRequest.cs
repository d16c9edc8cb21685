using Lottery.Api;
using System.Security.Cryptography.X509Certificates;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew.Dto
{
    /// <summary>
    /// 存入转出请求参数
    /// </summary>
    public class TransferRequest : IModel
    {
        /// <summary>
        /// 厂商标识符。
        /// </summary>

        public string Vendor_id { get; set; }

        /// <summary>
        /// 会员账号
        /// </summary>
        public string Vendor_member_id { get; set; }

        /// <summary>
        /// 厂商交易编号
        /// 由厂商传出的唯一交易编号
        /// 请确保此编号的唯一性。
        /// 做为请求 ID 在沙巴体育厂商平台最后沙巴体育交易编号使用
        /// </summary>
        public string Vendor_trans_id { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 为此会员设置币别
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 交易方向
        /// 0-扣除会员金额存入商家账户。
        /// 1-存入会员账户，从商家账户扣除。
        /// </summary>
        public int Direction { get; set; }

        /// <summary>
        /// 交易钱包ID
        /// 1-中心钱包
        /// 2-佣金钱包
        /// 字段不传或传入非数字类型的值则默认进行中心钱包交易
        /// </summary>
        public int Wallet_id { get; set; }

    }
     
}
