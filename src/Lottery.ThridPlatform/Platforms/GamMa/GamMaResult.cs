/*
 * Adds the parsed GamMa envelope to Result<T>; only this assembly can assign JsonData.
 */
using Lottery.Lib.Response;

namespace Lottery.ThridPlatform.Platforms.GamMa
{
    public class GamMaResult<T> : Result<T>
    {
        /// <summary>
        /// 加玛接口返回的JSON数据
        /// </summary>
        public Dto.Response<T> JsonData { get; internal set; }
    }
}
