using Newtonsoft.Json;

namespace Lottery.ThridPlatform.Platforms.Sg.Dto
{
    /// <summary>
    /// 平台响应
    /// </summary>
    internal class ApiResponse
    {
        /// <summary>
        /// 成功
        /// </summary>
        public bool success { get; set; }

        /// <summary>
        /// 消息
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// 结果代码
        /// </summary>
        [JsonIgnore]
        public bool resultCode => success;
    }

    /// <summary>
    /// 平台响应
    /// </summary>
    /// <typeparam name="T">返回结果的类型</typeparam>
    internal class ApiResponse<T> : ApiResponse
    {
        /// <summary>
        /// 结果
        /// </summary>
        public T result { get; set; }
    }
}
