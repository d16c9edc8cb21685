/*
 * One page of bet records. GetRecord receives it as Data inside the Response envelope.
 */
namespace Lottery.ThridPlatform.Platforms.ShaBa.Dto
{
    public class GetRecordsResponse
    {
        public int Total { get; set; }
        public int PageAmount { get; set; }
        public int Page { get; set; }
        public BetResponse[] List { get; set; }
    }
}
