namespace Lottery.ThridPlatform.Platforms.Sg.Dto
{
    /// <summary>
    /// 响应结果
    /// </summary>
    class ApiResponseStatus
    {
        /// <summary>
        /// 响应代码
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 响应信息
        /// </summary>
        public string message { get; set; }
    }
}
