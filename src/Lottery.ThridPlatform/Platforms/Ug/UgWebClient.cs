/*
 * Sends a GET request to a UG url and wraps the reply in a typed result object for the Api
 * classes.
 */
using Lottery.Api.Http;
using Lottery.Lib.Serializer;

namespace Lottery.ThridPlatform.Platforms.Ug
{
    /// <summary>
    /// ugwebclient
    /// </summary>
    internal class UgWebClient
    {
        /// <summary>
        /// 序列化提示
        /// </summary>
        static SerializerProvider _serializerProvider = new SerializerProvider();

        /// <summary>
        /// 转换XML
        /// </summary>
        /// <typeparam name="TResponse">接口返回值</typeparam>
        /// <typeparam name="T">ug返回值</typeparam>
        /// <param name="url">url</param>
        /// <returns></returns>
        public static TResponse GetRequestResult<TResponse, T>(string url) where TResponse : UgResult<T>, new()
        {
            var responseResult = new TResponse();

            var responseMessage = HttpGet.Get(url);
            // An empty or whitespace reply returns a result with only InnerMessage set and without
            // calling SetCode.
            if (string.IsNullOrWhiteSpace(responseMessage))
            {
                responseResult.InnerMessage = "ug未返回数据";
                return responseResult;
            }
            // Failures in HttpGet.Get or in deserializing are not caught here; the calling Execute
            // methods catch them.
            responseResult.XmlData = _serializerProvider.Deserialize<Dto.Response<T>>(responseMessage);

            return responseResult;
        }
    }
}
