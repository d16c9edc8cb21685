using System;

namespace Lottery.ThridPlatform.Platforms.Bg.Dto
{
   /// <summary>
   /// Amount is sent as a string, so the caller sets its decimal format. CheckBizId is also text,
   /// "0" or "1".
   /// </summary>
   public class TransferRequest : Lottery.Api.IModel
    {
        public string Random { get; set; }

        public string Digest { get; set; }

        public string Sn { get; set; }

        public string LoginId { get; set; }

        /// <summary>
        /// 充值金额
        /// </summary>
        public string Amount { get; set; }

        /// <summary>
        /// 转账流水业务编号 由商户端指定具有唯一性
        /// </summary>
        public string BizId { get; set; }

        /// <summary>
        /// 检查转账流水业务编号 0 否 1 是
        /// </summary>
        public string CheckBizId { get; set; }
    }
}
