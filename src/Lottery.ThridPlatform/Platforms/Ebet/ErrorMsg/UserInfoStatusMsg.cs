/*
 * Maps every user-info status code to the same prefix followed by the code itself.
 */
namespace Lottery.ThridPlatform.Platforms.Ebet.ErrorMsg
{
    /// <summary>
    /// 用户信息 返回状态说明
    /// </summary>
    public static class UserInfoStatusMsg
    {
        public static string GetErrorMessage(string status)
        {
            return "未知状态码：" + status;
        }
    }
}
