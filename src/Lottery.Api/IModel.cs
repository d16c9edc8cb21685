namespace Lottery.Api
{
    /// <summary>
    /// 请求模型标记
    /// </summary>
    public interface IModel
    {
    }
}
