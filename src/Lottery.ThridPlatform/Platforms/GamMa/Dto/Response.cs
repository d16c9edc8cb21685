/*
 * Generic envelope whose single property D carries the deserialized payload of type T.
 */
using Lottery.Api;
using Lottery.Lib.Serializer;

namespace Lottery.ThridPlatform.Platforms.GamMa.Dto
{
    /// <summary>
    /// 加玛棋牌数据传输对象
    /// </summary>
    public class Response<T>
    {
        public T D { get; set; }
    }
}
