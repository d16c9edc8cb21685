namespace Lottery.ThridPlatform.Platforms.CR.Dto
{
    public class ApiResponse
    {
        /// <summary>
        /// 返回询问的错误信息
        /// 若接口有错误则会在此栏回传错误代码与原因
        /// </summary>
        public string? Error { get; set; }
        public string? method { get; set; }
        /// <summary>
        /// 请求id
        /// </summary>
        public string? responeid { get; set; }
        /// <summary>
        /// 回应结果码
        /// 0000=成功，其余请见对应错误码
        /// </summary>
        public string? respcode { get; set; }

        /// <summary>
        /// 状态码
        /// 该回应是依据请求的接口名称所对应的接口连接检测值，如果为200则表示连线正常16
        /// </summary>
        public string? status { get; set; }

        /// <summary>
        /// 时间戳
        /// 针对签名验证的有效性，提前或延后10分钟范围内属于合法请求
        /// 格式：年-月-日 时:分:秒时区
        /// 范例： 2018-08-1612:45:37+8
        /// </summary>
        public string? timestamp { get; set; }
    }
}
