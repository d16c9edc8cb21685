using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform
{
    /// <summary>
    /// 平台基类
    /// </summary>
    abstract class PlatformBase
    {
        /// <summary>
        /// 设置检查
        /// </summary>
        protected abstract ISettingChecker SettingChecker { get; }
    }

}
