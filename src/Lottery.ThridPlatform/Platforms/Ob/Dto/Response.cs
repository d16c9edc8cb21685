namespace Lottery.ThridPlatform.Platforms.Ob.Dto
{
    /// <summary>
    /// 返回
    /// </summary>
    public class Response
    {
        /// <summary>
        /// 返回码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 提示信息
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 详情，默认返回空的JSON
        /// </summary>
        public string Detail { get; set; }
    }
}
