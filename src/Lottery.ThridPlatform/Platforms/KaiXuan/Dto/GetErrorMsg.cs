/*
 * Maps a KaiXuan error code string to a Chinese description for display in result messages. The
 * lookup is a fixed switch with a catch-all default.
 */
namespace Lottery.ThridPlatform.Platforms.KaiXuan.Dto
{
    /// <summary>
    /// 通用获取返回码备注
    /// </summary>
    public static class GetErrorMsg
    {
        /// <summary>
        /// 获取返回码备注
        /// </summary>
        /// <param name="code">返回码</param>
        /// <returns>返回码备注</returns>
        public static string GetErrorMessage(string code)
        {
            // Matching is on the exact string, so "01" or " 1" fall to default. Codes missing from
            // the list, such as "7" or "9" to "14", also fall to default.
            switch (code)
            {
                case "1": return "TOKEN 丢失（重新调用登录接口获取）";
                case "2": return "渠道不存在（请检查渠道 ID 是否正确）";
                case "3": return "验证时间超时（请检查 timestamp 是否正确）";
                case "4": return "验证错误";
                case "5": return "渠道白名单错误";
                case "6": return "验证字段丢失（请检查参数完整性）";
                case "8": return "不存在的请求（请检查子操作类型是否正确）";
                case "15": return "渠道验证错误";
                case "16": return "数据不存在";
                case "20": return "账号禁用";
                case "22": return "AES 解密失败";
                case "24": return "渠道拉取数据超过时间范围";
                case "26": return "订单号不存在";
                case "27": return "数据库异常";
                case "28": return "ip 禁用";
                case "29": return "订单号与订单规则不符";
                case "30": return "获取玩家在线状态失败";
                case "31": return "更新的分数小于或者等于 0";
                case "32": return "更新玩家信息失败";
                case "33": return "更新玩家金币失败";
                case "34": return "订单重复";
                case "35": return "获取玩家信息失败";
                case "36": return "KindID 不存在";
                case "37": return "登录瞬间禁止下分，导致下分失败";
                case "38": return "余额不足导致下分失败";
                case "39": return "禁止同一账号登录带分、上分、下分并发请求，后一个请求被拒";
                case "40": return "单次上下分数量不能超过一千万";
                case "41": return "拉取对局汇总统计时间范围有误";
                case "42": return "代理被禁用";
                case "43": return "拉单过于频繁(两次拉单时间间隔必须大于 1 秒)";
                case "44": return "订单正在处理中";
                case "1001": return "注册会员账号系统异常";
                case "1002": return "代理商金额不足";
                // Every path returns a string, so this method never returns null; an unrecognised
                // code yields "未知错误".
                default: return "未知错误";
            }
        }
    }
}
