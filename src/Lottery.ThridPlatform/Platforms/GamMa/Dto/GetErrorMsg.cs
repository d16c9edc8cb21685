/*
 * Translates the error code string returned by the GamMa platform into a readable message,
 * covering account, token, order, agent, room and betting errors. The caller passes the raw code
 * and always gets text back, with no exception for unknown input.
 */
namespace Lottery.ThridPlatform.Platforms.GamMa.Dto
{
    /// <summary>
    /// 加玛棋牌错误码说明
    /// </summary>
    public static class GetErrorMsg
    {
        /// <summary>
        /// Matching is exact and case-sensitive on the whole string, so "10", "010" and " 10" are
        /// distinct: only the first has an entry, and the other two return the unknown-error text.
        /// </summary>
        public static string GetErrorMessage(string code)
        {
            // A null code matches no case label and falls to default instead of throwing, because
            // a switch on a string compares null without dereferencing it.
            switch (code)
            {
                case "10": return "帳號或密碼為空/IP 被鎖";
                case "11": return "帳號或密碼錯誤";
                case "12": return "帳號已被停用";
                case "13": return "無開放測試";
                case "22": return "主帳號被停用";
                case "99": return "验证字段丢失（请检查参数完整性）";
                case "100": return "無效的 token";
                case "101": return "token 過期";
                case "102": return "無效的 IP 位置";
                case "103": return "輸入資料不完整";
                case "104": return "最底層無下線了";
                case "105": return "餘額不足";
                case "106": return "操作方法不存在";
                case "107": return "資料驗證失敗";
                case "108": return "KEY 尚未設定";
                case "109": return "超过有效时间";
                case "110": return "遊戲不存在";
                // Codes 111 and 202 both return a game-maintenance message, so the text alone
                // cannot tell which code came back; keep the code itself when logging.
                case "111": return "遊戲維護中";
                case "112": return "請先選擇遊戲";
                case "114": return "超过最大可操作金额";
                case "115": return "请输入订单编号";
                case "116": return "订单编号重复";
                case "117": return "操过可下分额度";
                case "118": return "請求超時請重新嘗試";
                case "119": return "KEY 值验证错误";
                case "120": return "注册帐号已存在";
                case "121": return "搜尋條件不完整";
                case "122": return "操作權限不足(不是直系)";
                case "123": return "该会员不存在";
                case "124": return "舊密碼錯誤";
                case "125": return "注册帐号长度至少 6 字元";
                case "126": return "帳號已被停權";
                case "127": return "對接用無法創下線";
                case "128": return "操作金额错误";
                case "129": return "操作權限不足(未開放)";
                case "130": return "新增帐号时错误";
                case "131": return "操作类不符合,例如帐变类型参数只能输入 1~2,若不符合区间数字则会出现此讯息";
                case "132": return "游戏中不可下分";
                case "133": return "佔成設定錯誤";
                case "140": return "未指定代理商";
                case "141": return "不存在的代理商 ID";
                case "142": return "上级额度不足,请联系上级";
                // Code 143 reports a pull window beyond 60 minutes, which matches the range limit
                // noted on BettingOrderRequest.EndDate.
                case "143": return "超出可拉取範圍(最多 60 分钟)";
                case "144": return "拉细单允许频率 10 秒";
                case "145": return "订单号不存在";
                case "146": return "驗證碼錯誤";
                case "147": return "群組名稱已存在";
                case "148": return "AES 资料编码错误";
                case "149": return "输入资料格式有误,请检查 JSON.parse(param)";
                case "150": return "更新請求未更新到任何資料";
                case "160": return "權限群組不存在";
                case "166": return "非子帳號無法設置權限";
                case "167": return "无操作此 API 权限";
                case "200": return "進房額度不足";
                case "201": return "請先選擇房間";
                case "202": return "遊戲維護中";
                case "203": return "房間關閉中";
                case "205": return "帶入金額過低";
                case "210": return "房間不存在";
                case "211": return "房間維護中";
                case "212": return "其他房間未結束";
                case "301": return "輸入請求不符合規定";
                case "302": return "額度不足";
                case "303": return "額度不足自動下莊";
                case "304": return "尚未加入遊戲";
                case "305": return "超過本局可收額度";
                case "306": return "帶入金額錯誤";
                case "307": return "超出限紅";
                case "308": return "設定參數不存在";
                case "309": return "該局已結束";
                case "310": return "桌號不存在";
                case "311": return "已經在排隊了";
                case "312": return "入座失敗";
                case "313": return "壓注在未開放區域";
                // Any code without a case, including an empty string, returns this fallback text.
                default: return "未知错误";
            }
        }
    }
}
