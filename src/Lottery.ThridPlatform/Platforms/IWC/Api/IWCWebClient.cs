/*
 * Sends a GET request to an IWC URL and deserializes the XML body into Response<T>, attached to a
 * new result object.
 */
using Lottery.Api.Http;
using Lottery.Lib.Serializer;
using Lottery.ThridPlatform.Platforms.IWC.Dto;

namespace Lottery.ThridPlatform.Platforms.IWC.Api
{
    /// <summary>
    /// IWC体育平台客户端
    /// </summary>
    internal class IWCWebClient
    {
        /// <summary>
        /// One serializer instance is shared by every call.
        /// </summary>
        private static SerializerProvider _serializerProvider = new SerializerProvider();

        public static TResponse GetRequestResult<TResponse, T>(string url)
            where TResponse : IWCResult<T>, new()
        {
            TResponse response = new TResponse();
            string data = HttpGet.Get(url);
            // An empty or whitespace body returns with XmlData null and no code set.
            if (string.IsNullOrWhiteSpace(data))
            {
                response.InnerMessage = "IWC未返回数据";
                return response;
            }
            // A body that fails to parse throws to the caller. The Execute methods catch it.
            response.XmlData = _serializerProvider.Deserialize<Response<T>>(data);
            return response;
        }
    }
}
