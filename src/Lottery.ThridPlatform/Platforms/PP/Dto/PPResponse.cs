/*
 * Common reply fields; GetBalance treats any nonzero error as failure.
 */
namespace Lottery.ThridPlatform.Platforms.PP.Dto
{
    internal class PPResponse
    {
        public int error { get; set; }
        public string description { get; set; }
    }
}
