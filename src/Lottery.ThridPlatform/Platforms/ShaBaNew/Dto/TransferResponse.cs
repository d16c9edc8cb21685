using System.Security.Cryptography.X509Certificates;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew.Dto
{
    /// <summary>
    /// 存入转出响应参数
    /// </summary>
    public class TransferResponse
    {
        /// <summary>
        /// 交易编号
        /// </summary>

        public string Trans_id { get; set; }

        /// <summary>
        /// 来到此交易之前的会员账户余额
        /// </summary>
        public decimal Before_amount { get; set; }

        /// <summary>
        /// 交易后会员账户余额
        /// </summary>
        public decimal After_amount { get; set; }

        /// <summary>
        /// 来到此交易之前的红利钱包余额
        /// </summary>
        public decimal Bonus_before_amount { get; set; }

        /// <summary>
        /// 交易后的红利钱包余额
        /// </summary>
        public decimal Bonus_after_amount { get; set; }

        /// <summary>
        /// 沙巴体育系统交易编号
        /// </summary>
        public string System_id { get; set; }

        /// <summary>
        /// 交易状态
        /// 0不存在
        /// 1进行中
        /// 2成功
        /// 3失败
        /// </summary>
        public int Status { get; set; }
    }
     
}
