/*
 * Pairs a numeric error code with a library Result object.
 */
using Lottery.Lib.Response;
namespace Lottery.ThridPlatform.Platforms.Vr.Dto
{
    public class DeductResponse
    {
        public int ErrorCode
        {
            get; set;
        }

        public Result Result
        {
            get; set;
        }
    }
}
