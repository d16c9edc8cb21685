/*
 * Turns the raw reply text into a typed result. Blank text yields a result carrying only an error
 * message. Otherwise the text is deserialized into JsonData as a Response of T.
 */
using Lottery.Lib.Response;
using Lottery.Lib.Serializer;
using Newtonsoft.Json;
using Lottery.ThridPlatform.Platforms.Tc.Dto;

namespace Lottery.ThridPlatform.Platforms.Tc
{
    internal class TcWebClient
    {
        /// <summary>
        /// 返回结果
        /// </summary>
        /// <typeparam name="TResponse"></typeparam>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        /// <returns></returns>
        public static TResponse GetRequestResult<TResponse, T>(string data)
            where TResponse : TcResult<T>, new()
        {
            // 初始化返回参数
            var result = new TResponse();

            // 获取请求
            if (string.IsNullOrWhiteSpace(data))
            {
                // Nothing is deserialized on blank input, so JsonData stays null.
                result.InnerMessage = "tc未返回数据";
                return result;
            }
            else
            {
                // The fully qualified name selects the Response type from the Tc Dto namespace.
                // The result's code is not set on this path.
                result.JsonData = JsonConvert.DeserializeObject<global::Lottery.ThridPlatform.Platforms.Tc.Dto.Response<T>>(data);
            }
            return result;
        }
    }
}
