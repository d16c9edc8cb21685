// Stand-in for the OB vendor SDK (game_sdk), which cannot be had here; written from the members that
// the callers (src/Lottery.ThridPlatform/Platforms/Ob/Api/*.cs) read.
namespace game_sdk.service
{
    /// <summary>
    /// 返回公共部分：Code 200 为成功
    /// </summary>
    public class BaseRes
    {
        public int Code { get; set; }
        public string Message { get; set; }
        public string Detail { get; set; }
    }

    /// <summary>
    /// 登录返回
    /// </summary>
    public class LoginRes : BaseRes
    {
        public string Url { get; set; }
    }

    /// <summary>
    /// 余额返回
    /// </summary>
    public class BalanceRes : BaseRes
    {
        public decimal Balance { get; set; }
    }

    /// <summary>
    /// 转账状态返回
    /// </summary>
    public class QueryTransferRes : BaseRes
    {
        public decimal Amount { get; set; }
        public string TransferNo { get; set; }
        public int TransferStatus { get; set; }
    }

    /// <summary>
    /// 注单列表返回；Record 每项为 {CommonProp, TyProp, ZrProp, BetRecordList:[{CommonProp, TyProp}]}，原样转交
    /// </summary>
    public class QueryBetRecordListRes : BaseRes
    {
        public int PageSize { get; set; }
        public int PageIndex { get; set; }
        public int TotalRecord { get; set; }
        public int TotalPage { get; set; }
        public Newtonsoft.Json.Linq.JArray Record { get; set; }
    }
}
