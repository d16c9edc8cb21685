namespace Lottery.Lib.Serializer
{
    /// <summary>
    /// 序列化提供者
    /// </summary>
    public interface ISerializerProvider
    {
        /// <summary>
        /// 序列化为 JSON
        /// </summary>
        string Serialize(object value);

        /// <summary>
        /// 反序列化：以 &lt; 开头的按 XML，其余按 JSON
        /// </summary>
        T Deserialize<T>(string data);
    }
}
