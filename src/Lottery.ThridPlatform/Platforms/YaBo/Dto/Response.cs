namespace Lottery.ThridPlatform.Platforms.YaBo.Dto
{
    public class Response<T>
    {
        /// <summary>
        /// 状态码
        /// 1000：请求成功
        /// 1001：请求参数不完整
        /// 1002：sign签名错误
        /// 1003：数据库异常
        /// 1004：超时
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 消息
        /// </summary>
        public string Msg { get; set; }

        /// <summary>
        /// 数据
        /// </summary>
        public T Data { get; set; }
    }
}
