/*
 * Extends the shared result with the deserialized reply, which only this assembly can set.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Tc.Dto;

namespace Lottery.ThridPlatform.Platforms.Tc
{
    public class TcResult<T> : Result<T>
    {
        public Response<T> JsonData { get; internal set; }
    }
}
