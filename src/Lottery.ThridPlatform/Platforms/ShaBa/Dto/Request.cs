/*
 * Shared request fields and the reply envelope. Each API class parses its reply into Response<T>,
 * treats Code "0" as success, and uses Message as the error text.
 */
using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.ShaBa.Dto
{
    public class Request : IModel
    {
        public string Platform { get; set; }
        public string Method { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }
    public class Response<T>: MessageResponse
    {
        public T Data { get; set; }
    }
    public class MessageResponse {

        /// <summary>
        /// Code is a string, so success is tested by comparing it with "0", not by number.
        /// </summary>
        public string Code { get; set; }
        public string Message { get; set; }
        public string Timestamp { get; set; }
    }
}
