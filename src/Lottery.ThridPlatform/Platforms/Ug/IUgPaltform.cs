namespace Lottery.ThridPlatform.Platforms.Ug
{
    /// <summary>
    /// ug 平台接口
    /// </summary>
    public interface IUgPaltform : IUgApi
    {
    }
}
