using Lottery.ThridPlatform.Platforms.Ug.Configs;
using System;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Ug.Dto
{
    /// <summary>
    /// 返回会员余额
    /// </summary>
    public class BalanceByDateTime
    {

        /// <summary>
        /// 集合-返回会员余额
        /// </summary>
        public IList<BalanceDetail> Item
        {
            get;set;
        }
    }

    /// <summary>
    /// 返回会员余额-详细
    /// </summary>
    public class BalanceDetail
    {
        /// <summary>
        /// 会员帐号
        /// </summary>
        public string Account
        {
            get;
            set;
        }

        /// <summary>
        /// 会员帐号Balance
        /// </summary>
        public decimal Balance
        {
            get;
            set;
        }

        /// <summary>
        /// 最后更新时间
        /// </summary>
        public DateTime UpdateTime
        {
            get;
            set;
        }
    }
}
