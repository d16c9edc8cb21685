using System;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Ug.Dto
{
    /// <summary>
    /// 根据会员帐号查询其转账交易记录
    /// </summary>
    public class TransferByAccount
    {
        /// <summary>
        /// 根据会员帐号查询其转账交易记录集合
        /// </summary>
        public IList<TransferByAccountDetail> Items { get; set; }
    }

    /// <summary>
    /// 根据会员帐号查询其转账交易记录-详细
    /// </summary>
    public class TransferByAccountDetail
    {
        /// <summary>
        /// 会员帐号
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 转账单号
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// 转账金额
        /// </summary>
        public decimal Amount { get; set; }


        /// <summary>
        /// 转账时间
        /// </summary>
        public DateTime TransferDate { get; set; }
    }
}
