/*
 * Turns a transfer-status query code into a message; only "500" has its own text.
 */
namespace Lottery.ThridPlatform.Platforms.Ebet.ErrorMsg
{
    /// <summary>
    /// 转账状态 返回状态说明
    /// </summary>
    public static class GetTranstatusStatusMsg
    {
        public static string GetErrorMessage(string status)
        {
            switch (status)
            {
                case "500":
                    return "未知错误";
                // Any other code gives the prefix plus the code; null leaves the prefix alone.
                default:
                    return "未知状态码：" + status;
            }
        }
    }
}
