/*
 * Maps every registration status code to the same prefix followed by the code itself.
 */
namespace Lottery.ThridPlatform.Platforms.Ebet.ErrorMsg
{
    /// <summary>
    /// 注册 返回状态说明
    /// </summary>
    public static class RegistStatusMsg
    {
        public static string GetErrorMessage(string status)
        {
            return "未知状态码：" + status;
        }
    }
}
