/*
 * Serves as the result type every VrPlatform method returns. It adds no members to Result<T>.
 */
using Lottery.Api.Http;
using Lottery.Lib.Response;
using Lottery.Lib.Security.Crypto;
using Lottery.Lib.Extentions;
using Lottery.Lib.Serializer;
using Lottery.ThridPlatform.Platforms.Vr.Dto;
using Lottery.ThridPlatform.Util;

namespace Lottery.ThridPlatform.Platforms.Vr
{
    public class VrResult<T> : Result<T>
    {
        public VrResult():base()
        {

        }
    }
}
