// Stand-in for the OB vendor SDK (game_sdk), which cannot be had here; written from the members that
// the callers (src/Lottery.ThridPlatform/Platforms/Ob/Api/*.cs) set.
using game_sdk.enums;
using Newtonsoft.Json;

namespace game_sdk.req.common
{
    /// <summary>
    /// 请求公共部分；Host、Md5Key、AesKey 只在本地使用，不进入业务参数
    /// </summary>
    public abstract class BaseReq
    {
        [JsonIgnore] public string Host { get; set; }
        [JsonIgnore] public string Md5Key { get; set; }
        [JsonIgnore] public string AesKey { get; set; }
        public string MerchantCode { get; set; }
        public long Timestamp { get; set; }
        public VersionEnum VersionEnum { get; set; }
        public GameTypeEnum GameTypeEnum { get; set; }
    }

    /// <summary>
    /// 创建会员
    /// </summary>
    public class CreateReq : BaseReq
    {
        public string LoginName { get; set; }
        public string Password { get; set; }
        public string NickName { get; set; }
        public LanguageEnum Lang { get; set; }
        public CurrencyEnum Currency { get; set; }
        public int MemberType { get; set; }
        public DeviceTypeEnum DeviceType { get; set; }
        public string LoginIp { get; set; }
    }

    /// <summary>
    /// 登录
    /// </summary>
    public class LoginReq : BaseReq
    {
        public string LoginName { get; set; }
        public string Password { get; set; }
        public string NickName { get; set; }
        public LanguageEnum Lang { get; set; }
        public DeviceTypeEnum DeviceType { get; set; }
        public CurrencyEnum Currency { get; set; }
        public string Backurl { get; set; }
        public string LoginIp { get; set; }
    }

    /// <summary>
    /// 查询余额
    /// </summary>
    public class BalanceReq : BaseReq
    {
        public string LoginName { get; set; }
        public string Password { get; set; }
        public string LoginIp { get; set; }
    }

    /// <summary>
    /// 转账（入/出）
    /// </summary>
    public abstract class TransferReq : BaseReq
    {
        public string LoginName { get; set; }
        public string Password { get; set; }
        public string NickName { get; set; }
        public string TransferNo { get; set; }
        public decimal Amount { get; set; }
        public DeviceTypeEnum DeviceType { get; set; }
        public CurrencyEnum Currency { get; set; }
        public string LoginIp { get; set; }
    }

    /// <summary>
    /// 转入
    /// </summary>
    public class DepositReq : TransferReq
    {
    }

    /// <summary>
    /// 转出
    /// </summary>
    public class WithdrawReq : TransferReq
    {
    }

    /// <summary>
    /// 转账状态查询
    /// </summary>
    public class QueryTransferReq : BaseReq
    {
        public string LoginName { get; set; }
        public string TransferNo { get; set; }
    }

    /// <summary>
    /// 注单列表查询
    /// </summary>
    public class QueryBetRecordListReq : BaseReq
    {
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
        public int? SettleStatus { get; set; }
    }
}
