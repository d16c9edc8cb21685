/*
 * Envelope around transfer replies: a numeric State, a Message and a typed Value.
 */
using Lottery.ThridPlatform.Sn;

namespace Lottery.ThridPlatform.Platforms.YaXing.Dto
{
    public class Response<T>
    {
        public int State { get; set; }
        public string Message { get; set; }
        public T Value { get; set; }
    }
}
