namespace Lottery.ThridPlatform.Platforms.KaiXuan.Dto
{
    /// <summary>
    /// 通用响服务对象
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class Response<T>
    {
        /// <summary>
        /// 子操作类型，参考后面接口中的定义
        /// </summary>
        public string S { get; set; }
        /// <summary> 
        /// 消息，通常为{"Code":"0","M":"OK"}，当Code为大于0的错误码时，用来定位错误信息
        /// </summary>
        public string M { get; set; }
        /// <summary>
        /// 各个接口对应的返回类型，可以是字符串，json，Int等 
        /// </summary>
        public T D { get; set; }
    }
}
