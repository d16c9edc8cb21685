using System.Security.Cryptography.X509Certificates;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew.Dto
{
    /// <summary>
    /// 获取余额响应参数
    /// </summary>
    public class BalanceResponse
    {
        /// <summary>
        /// 会员账号
        /// </summary>
        public string Vendor_member_id { get; set; }

        /// <summary>
        /// 交易后会员余额
        /// </summary>
        public string Balance { get; set; }

        /// <summary>
        /// 会员赠送红利余额
        /// </summary>
        public string Bonus_balance { get; set; }

        /// <summary>
        /// 会员未结清注单
        /// </summary>
        public string Outstanding { get; set; }

        /// <summary>
        /// 会员币别
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 错误码
        /// </summary>
        public string Error_code { get; set; }       
    }
     
}
