namespace Lottery.ThridPlatform.Platforms.Ug
{
    /// <summary>
    /// ug结果包装类
    /// </summary>
    public class UgResult<T> : Lib.Response.Result
    {
        /// <summary>
        /// ug实际返回数据
        /// </summary>
        public Dto.Response<T> XmlData { get; internal set; }
    }
}
