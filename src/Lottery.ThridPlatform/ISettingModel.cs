namespace Lottery.ThridPlatform
{
    /// <summary>
    /// 平台设置标记
    /// </summary>
    public interface ISettingModel
    {
    }
}
