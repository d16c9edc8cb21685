using System.Collections.Generic;
using Lottery.ThridPlatform.Util;

namespace Lottery.Api.Http
{
    /// <summary>
    /// HTTP POST 请求（转交 Lottery.ThridPlatform.Util.Http）
    /// </summary>
    public static class HttpPost
    {
        /// <summary>
        /// 提交数据
        /// </summary>
        /// <param name="url">请求路径</param>
        /// <param name="data">上传参数</param>
        /// <param name="isOpenProxy">是否开启代理</param>
        /// <param name="proxyIp">代理的IP</param>
        /// <param name="proxyPort">代理的端口</param>
        /// <param name="contentType">传输类型</param>
        /// <param name="charset">编码格式</param>
        /// <returns>返回结果</returns>
        public static string Post(string url, string data, bool isOpenProxy = false, string proxyIp = null, int proxyPort = 0, string contentType = "application/json", string charset = "utf-8")
        {
            return Lottery.ThridPlatform.Util.Http.Post(url, data, isOpenProxy, proxyIp, proxyPort, contentType, null, charset);
        }

        /// <summary>
        /// 提交表单（值已经过 URL 编码）
        /// </summary>
        /// <param name="url">请求路径</param>
        /// <param name="form">表单</param>
        /// <returns>返回结果</returns>
        public static string Post(string url, IDictionary<string, string> form)
        {
            return Post(url, HttpTool.ToFormString(new Dictionary<string, string>(form), false), contentType: "application/x-www-form-urlencoded");
        }
    }
}
