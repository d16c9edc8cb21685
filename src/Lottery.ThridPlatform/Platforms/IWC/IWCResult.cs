using Lottery.Lib.Response;

namespace Lottery.ThridPlatform.Platforms.IWC
{
    /// <summary>
    /// IWC平台接口回调结果
    /// </summary>
    internal class IWCResult<T> : Result
    {
        /// <summary>
        /// xml数据
        /// </summary>
        public Dto.Response<T> XmlData { get; internal set; }
    }
}
