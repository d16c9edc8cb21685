namespace Lottery.ThridPlatform.Platforms.Ag
{
    /// <summary>
    /// ag 平台接口
    /// </summary>
    public interface IAgPaltform : IAgApi
    {
    }
}
