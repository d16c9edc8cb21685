namespace Lottery.Lib.Serializer
{
    /// <summary>
    /// 数据格式
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// JSON
        /// </summary>
        Json
    }
}
