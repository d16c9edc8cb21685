using System;

namespace Lottery.ThridPlatform.Platforms.Im.Dto
{
    /// <summary>
    /// 响应信息
    /// </summary>
    public class Response
    {

        /// <summary>
        /// 状态代码 (0 - 成功 / 701~1000 - 注册失败) 000 为IM响应码, 999 为api异常, 998 为请求参数错误
        /// </summary>
        public String Code { get; set; }

        /// <summary>
        /// 状态讯息
        /// </summary>
        public String Message { get; set; }
    }
}
