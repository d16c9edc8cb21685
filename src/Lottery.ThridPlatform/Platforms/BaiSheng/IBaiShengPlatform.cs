using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.BaiSheng.Dto;

namespace Lottery.ThridPlatform.Platforms.BaiSheng
{
    ///  <summary>
    /// 百胜 接口
    /// </summary>
    public interface IBaiShengPlatform
    {
        /// <summary>
        /// 玩家登入第三方游戏
        /// </summary>
        /// <param name="account">玩家帐号</param>
        /// <param name="userName">玩家昵称</param>
        /// <param name="timestamp">时间戳</param>
        /// <param name="lang">语言设置</param>
        /// <returns>返回游戏连接</returns>
        Result<string> Login(string account, string userName, long timestamp, string lang = "cn");

        /// <summary>
        /// 存入额度
        /// </summary>
        /// <param name="account">玩家账号</param>
        /// <param name="timestamp">时间戳</param>
        /// <param name="orderid">订单Id(唯一单号，不得重复)</param>
        /// <param name="money">金额</param>
        /// <param name="money_type">币别类别</param>
        Result<TransferInResponse> TransferIn(string account, long timestamp, string orderid, decimal money, string money_type = "RMB");

        /// <summary>
        /// 提取额度
        /// </summary>
        /// <param name="account">玩家账号</param>
        /// <param name="timestamp">时间戳</param> 
        /// <param name="orderid">订单Id(唯一单号，不得重复)</param>
        /// <param name="money">金额</param>
        /// <param name="money_type">币别类别</param>
        Result<TransferOutResponse> TransferOut(string account, long timestamp, string orderid, decimal money, string money_type = "RMB");
        /// <summary>
        /// 存提纪录状态查询
        /// </summary>
        /// <param name="account">玩家账号</param>
        /// <param name="timestamp">时间戳</param> 
        /// <param name="orderid">订单Id(唯一单号，不得重复)</param>
        Result<TransferStatusResponse> GetTransferStatus(string account, long timestamp, string orderid);

        /// <summary>
        /// 查询余额
        /// </summary>
        /// <param name="account">玩家账号</param>
        /// <param name="timestamp">时间戳</param> 
        /// <param name="money_type">货币单位</param>
        Result<BalaceResponse> GetBalace(string account, long timestamp, string money_type = "RMB");

        /// <summary>
        /// 获取下注纪录
        /// </summary>
        /// <param name="timestamp">时间戳</param> 
        /// <param name="beginTime">开始时间</param> 
        /// <param name="endTime">结束时间</param> 
        /// <param name="money_type">货币单位</param>
        Result<BetRecords> GetBetRecords(long timestamp, long beginTime, long endTime, string money_type = "RMB");
    }
}
