using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.ShaBa.Dto
{
    /// <summary>
    /// Adds the device type to the base request. Device defaults to 0, meaning PC, when it is not
    /// set.
    /// </summary>
    public class GetGameUrlRequest : Request
    {
        /// <summary>
        /// 运行访问设备：0 PC端，1 移动端
        /// </summary>
        public int Device { get; set; }
    }
}
