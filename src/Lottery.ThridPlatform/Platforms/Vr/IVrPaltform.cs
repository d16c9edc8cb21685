namespace Lottery.ThridPlatform.Platforms.Vr
{
    /// <summary>
    /// vr 平台接口
    /// </summary>
    public interface IVrPaltform : IVrGetApi, IVrPostApi, IVrPushApi
    {
    }
}
