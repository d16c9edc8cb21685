/*
 * Body of a deduction notice that Deduct deserializes from the URL-decoded input and passes to its
 * Callback.
 */
using System;
using System.Collections.Generic;
using Lottery.Api;
namespace Lottery.ThridPlatform.Platforms.Vr.Dto
{
    public class DeductRequest : IModel
    {
        //通知流水号
        public string NotifyId
        {
            get; set;
        }

        /// <summary>
        /// 种类（20：洗钱，21：上下分）
        /// </summary>
        public int Type
        {
            // Only 20 and 21 are labelled.
            get; set;
        }

        //【扣款】
        public IList<DeductCashe> Cashes
        {
            get; set;
        }
    }
}
