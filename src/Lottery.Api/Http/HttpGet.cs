namespace Lottery.Api.Http
{
    /// <summary>
    /// HTTP GET 请求（转交 Lottery.ThridPlatform.Util.Http）
    /// </summary>
    public static class HttpGet
    {
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="url">请求路径</param>
        /// <returns>返回结果</returns>
        public static string Get(string url)
        {
            return ThridPlatform.Util.Http.Get(url, null, false, null, 0);
        }
    }
}
