/*
 * Result that can also carry the platform's raw S/M/D envelope, settable only within this
 * assembly.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.KaiYuan.Dto;
using System.Net.Http;

namespace Lottery.ThridPlatform.Platforms.KaiYuan
{
    public class KaiYuanResult<T> : Result<T>
    {
        public Response<T> JsonData { get; internal set; }
    }
}
