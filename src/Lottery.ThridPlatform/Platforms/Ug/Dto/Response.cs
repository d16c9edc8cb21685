using System.Xml.Serialization;

namespace Lottery.ThridPlatform.Platforms.Ug.Dto
{
    /// <summary>
    /// response响应实体
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [XmlRoot("response")]
    public class Response<T>
    {
        /// <summary>
        /// 正常响应返回值为0，异常响应返回非0数值
        /// </summary>
        [XmlElement("errcode")]
        public string ErrCode { get; set; }

        /// <summary>
        /// 正常响应返回为空或者null，异常响应返回错误说明
        /// </summary>
        [XmlElement("errtext")]
        public string ErrText { get; set; }

        /// <summary>
        /// 响应内容
        /// </summary>
        [XmlElement("result")]
        public T Result { get; set; }
    }
}
