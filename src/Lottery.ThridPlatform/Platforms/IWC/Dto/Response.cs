namespace Lottery.ThridPlatform.Platforms.IWC.Dto
{
    /// <summary>
    /// 响应结果
    /// </summary>
    [System.Xml.Serialization.XmlRoot("response")]
    public class Response<T>
    {
        /// <summary>
        /// 状态码 000000=成功
        /// </summary>
        [System.Xml.Serialization.XmlElement("errcode")]
        public string ErrCode { get; set; }

        /// <summary>
        /// 错误码说明
        /// </summary>
        [System.Xml.Serialization.XmlElement("errtext")]
        public string ErrText { get; set; }

        /// <summary>
        /// 返回数据
        /// </summary>
        [System.Xml.Serialization.XmlElement("result")]
        public T Result { get; set; }
    }
}
