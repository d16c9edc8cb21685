using Newtonsoft.Json;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew.Dto
{
    /// <summary>
    /// 响应参数
    /// </summary>
    public class Response
    {
        /// <summary>
        /// 错误码
        /// </summary>
        public int Error_code { get; set; }

        /// <summary>
        /// 错误讯息
        /// </summary>
        public string Message { get; set; }
    }
    /// <summary>
    /// 带数据的响应参数
    /// </summary>
    public class Response<T> : Response
    {
        /// <summary>
        /// 数据
        /// </summary>
        public T Data { get; set; }
    }
}
