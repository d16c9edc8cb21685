/*
 * Transfer lookup output: the common CR fields plus a list of transfer records. Each record is
 * flattened to order code, internal id, direction, amount and balance, all as strings.
 */
namespace Lottery.ThridPlatform.Platforms.CR.Outer
{
    public class ChkTransInfoOutput : CROutput
    {
        public TransDto[] Records { get; set; }

        /// <summary>
        /// Records starts as an empty array, so callers can enumerate it without a null check when
        /// nothing is filled in.
        /// </summary>
        public ChkTransInfoOutput()
        {
            Records = new TransDto[0];
        }
    }

    public class TransDto
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string? CRRecordCode { get; set; }

        /// <summary>
        /// 内部使用id
        /// </summary>
        public string? CRRecordId { get; set; }

        /// <summary>
        /// 方向
        /// </summary>
        public string? Pay { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public string? Amount { get; set; }

        /// <summary>
        /// 余额
        /// </summary>
        public string? Balance { get; set; }
    }
}
