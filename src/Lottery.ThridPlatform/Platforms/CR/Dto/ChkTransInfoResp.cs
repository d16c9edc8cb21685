/*
 * Transfer lookup reply: member id and name plus the transfer records, which may be absent.
 */
namespace Lottery.ThridPlatform.Platforms.CR.Dto
{
    public class ChkTransInfoResp : ApiResponse
    {
        public string? memid { get; set; }

        public string? memname { get; set; }

        public TransData[]? transdata { get; set; }
    }
}
