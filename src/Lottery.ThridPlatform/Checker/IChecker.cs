namespace Lottery.ThridPlatform.Checker
{
    /// <summary>
    /// 检查器标记
    /// </summary>
    internal interface IChecker
    {
    }
}
