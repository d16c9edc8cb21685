/*
 * Query for bet records. It does not derive from Request, so it has no Username or Password. Only
 * Platform and Method are checked, by CheckGetRecordRequest.
 */
using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.ShaBa.Dto
{
    public class GetRecordsRequest : IModel
    {
        public string Platform { get; set; }
        public string Method { get; set; }
        public long Start { get; set; }
        public long End { get; set; }
        public int Page { get; set; }
        public int Status { get; set; }
        public string Type { get; set; }
    }
}
