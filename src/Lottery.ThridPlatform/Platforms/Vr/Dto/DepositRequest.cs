/*
 * Body of a deposit notice. It has the same NotifyId, Type and Cashes shape as DeductRequest, adds
 * a channel and an issue number, and uses DepositCashe lines.
 */
using System;
using System.Collections.Generic;
using Lottery.Api;
namespace Lottery.ThridPlatform.Platforms.Vr.Dto
{
    public class DepositRequest : IModel
    {
        //通知流水号
        public string NotifyId
        {
            get; set;
        }

        /// <summary>
        /// 存款种类（10：身份转换／直达，11：中途加点，12：VIP调整门楼，13：洗水，14：红利）
        /// </summary>
        public int Type
        {
            // Types 10 to 14 are labelled; deduction notices use 20 and 21 instead.
            get; set;
        }

        //频道编码
        public int ChannelId
        {
            get; set;
        }

        //期数
        public string IssueNumber
        {
            get; set;
        }

        //【存款】
        public IList<DepositCashe> Cashes
        {
            get; set;
        }
    }
}
