/*
 * Arguments for looking up a transfer order by its bill number.
 */
namespace Lottery.ThridPlatform.Platforms.Ag.Dto
{
    using Lottery.Api;

    public class QueryOrderStatusRequest : IModel
    {
        public string AcType { get; set; }

        public string BillNo { get; set; }

        public string Cur { get; set; }
    }
}
