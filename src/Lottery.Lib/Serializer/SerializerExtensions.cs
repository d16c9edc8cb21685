using Newtonsoft.Json;

namespace Lottery.Lib.Serializer
{
    /// <summary>
    /// 序列化扩展
    /// </summary>
    public static class SerializerExtensions
    {
        /// <summary>
        /// 序列化（目前只有 JSON）
        /// </summary>
        /// <param name="value">对象</param>
        /// <param name="dataType">数据格式</param>
        /// <param name="isIndented">是否缩进</param>
        public static string Serialize(this object value, DataType dataType, bool isIndented)
        {
            return JsonConvert.SerializeObject(value, isIndented ? Formatting.Indented : Formatting.None);
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        public static T Deserialize<T>(this string data)
        {
            return new SerializerProvider().Deserialize<T>(data);
        }
    }
}
