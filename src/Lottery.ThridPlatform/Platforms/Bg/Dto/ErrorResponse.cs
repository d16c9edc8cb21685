using System;

namespace Lottery.ThridPlatform.Platforms.Bg.Dto
{
    /// <summary>
    /// 错误返回数据
    /// </summary>
    public class ErrorResponse
    {
        /// <summary>
        /// 错误码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 商户号
        /// </summary>
        public string Sn { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 原因
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// 解决问题的方法
        /// </summary>
        public string Action { get; set; }
    }
}
