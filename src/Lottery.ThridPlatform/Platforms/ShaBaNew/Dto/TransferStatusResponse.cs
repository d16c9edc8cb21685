using System.Security.Cryptography.X509Certificates;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew.Dto
{
    /// <summary>
    /// 查询额度转换接口响应参数
    /// </summary>
    public class TransferStatusResponse
    {
        /// <summary>
        /// 沙巴体育系统交易编号
        /// </summary>

        public string Trans_id { get; set; }

        /// <summary>
        /// 交易时间
        /// </summary>
        public string Transfer_date { get; set; }

        /// <summary>
        /// 交易金额
        /// </summary>
        public decimal  Amount { get; set; }

        /// <summary>
        /// 交易币别
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 交易前额度
        /// </summary>
        public string Before_amount { get; set; }

        /// <summary>
        /// 交易后额度
        /// </summary>
        public string After_amount { get; set; }

        /// <summary>
        /// 交易状态
        /// 1-系统拒绝此笔交易 2-审核中，3-交易成功、4-交易失败
        /// </summary>
        public int Status { get; set; }
    }
     
}
