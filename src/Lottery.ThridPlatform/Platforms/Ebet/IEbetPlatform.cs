using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Ebet.Dto;

namespace Lottery.ThridPlatform.Platforms.Ebet
{
    ///  <summary>
    /// ebet 游戏平台接口
    /// Userno(玩家账号) = AppId(商戶ID) + "_" + Username(商戶上傳的用戶名稱)
    /// </summary>
    public interface IEbetPlatform
    {
        /// <summary>
        /// 客户端开游戏时，注册会员，默认转换玩家账号
        /// subChannelId=0 (必填) 商户间返佣使用 0：默认账号 1：线上返水账号
        /// currency=CNY (必填) 账号币种 预设 :CNY
        /// lang=0 (必填) 语系 0：简体中文 1：繁体中文 2：英文 3：泰语 4：日语 5：韩文 6：越语
        /// </summary>
        Result<string> RegistUser(string username, string lang = "1", string subChannelId = "0", string currency = "CNY");

        /// <summary>
        /// 开始玩家连结游戏
        /// </summary>
        Result<string> PlayerLaunch(string username, string clientIP);

        /// <summary>
        /// 获取游戏余额
        /// </summary>
        Result<UserInfoResponse> GetUserInfo(string username, string currency = "CNY");

        /// <summary>
        /// Unlike the other members, this takes timestamp, accessToken and signature as strings and
        /// returns an int result rather than a response type.
        /// </summary>
        Result<int> CheckRegisterOrLoginReq(string timestamp, string accessToken, string signature);

        /// <summary>
        /// 玩家额度转换(转账)
        /// </summary>
        /// <param name="rechargeReqId">商戶转账订单号：服务器内部用于判断交易的唯一订单，建议 订单前缀 + 时间 的方式创建，此ID不可重复使用 范例：名称缩写 +yyyyMMddhhmmssfff，例如：EBET20101009183200123</param>
        /// <param name="money">转入/转出额度</param>
        /// <param name="typeId">0：转入 1：转出</param>
        /// <param name="currency">账号币种 预设 :CNY</param>
        Result<TransferResponse> Transfer(string username, decimal money, string rechargeReqId, string currency = "CNY", int typeId = 0);

        /// <summary>
        /// 获取游戏转账(转账)状态
        /// rechargeReqId(商戶转账订单号：服务器内部用于判断交易的唯一订单，建议 订单前缀 + 时间 的方式创建，此ID不可重复使用  )
        /// currency(账号币种 预设 :CNY)
        /// </summary>
        Result<TransferStatusResponse> GetTransferStatus(string rechargeReqId, string currency = "CNY");

        /// <summary>
        /// 获取注单记录
        /// </summary>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="subChannelId">详见商戶間返佣说明</param>
        /// <param name="pageSize">分页：每页大小</param>
        /// <param name="pageNum">分页：当前页数</param>
        /// <param name="currency">默認为人民币</param>
        Result<BetHistoryResponse> GetBetHistory(string startDate, string endDate, string subChannelId = "0", int pageNum = 1, int pageSize = 5000, string currency = "CNY");
    }
}
