using System;

namespace Lottery.ThridPlatform.Platforms.YaBoLive.Dto
{
    /// <summary>
    /// Data holds T and Request holds TS. Code is text, so compare it as a string.
    /// </summary>
    public class Response<T, TS>
    {
        /// <summary>
        /// 返回代码
        /// </summary>
        public String Code { get; set; }

        /// <summary>
        /// 返回信息
        /// </summary>
        public String Message { get; set; }

        /// <summary>
        /// 下注详情
        /// </summary>
        public T Data { get; set; }

        /// <summary>
        /// 返回请求数据
        /// </summary>
        public TS Request { get; set; }
    }
}
