/*
 * Declares YaBoLive registration, login, transfers, transfer-status, balance and bet-record calls.
 * Each returns a Response typed by both a response Dto and a request Dto, and every call takes a
 * timestamp string from the caller.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.YaBoLive.Dto;

namespace Lottery.ThridPlatform.Platforms.YaBoLive
{

    public interface IYaBoLivePlatform
    {

        /// <summary>
        /// Register takes the login password and timestamp, and lang defaults to "1" as it does in
        /// Login.
        /// </summary>
        Result<Response<RegisterResponse, RegisterRequest>> Register(string loginName, string loginPassword, string timestamp, string lang = "1");



        /// <summary>
        /// Only Login takes a backurl and a deviceType, and deviceType defaults to "1".
        /// </summary>
        Result<Response<LoginResponse, LoginRequest>> Login(string loginName, string loginPassword, string timestamp, string backurl, string lang = "1", string deviceType = "1");


        /// <summary>
        /// TransferIn and TransferOut share TransferRequest as their request type, and
        /// GetTransferStatus later takes the same transferNo with the loginName.
        /// </summary>
        Result<Response<TransferInResponse, TransferRequest>> TransferIn(string loginName, string transferNo, decimal amount, string timestamp);


        Result<Response<TransferOutResponse, TransferRequest>> TransferOut(string loginName, string transferNo, decimal amount, string timestamp);


        /// <summary>
        /// 额度转换 转账状态查询
        /// </summary>
        /// <param name="loginName">玩家账户</param>
        /// <param name="transferNo">转账流水号; 调用方转账交易单号，格式为：年月日时间戳+9位随机数, 20位全数字; 保证唯一性; eg: 1225489506337965475544</param>
        /// <param name="timestamp">时间戳，精确到毫秒, 服务端接收时间和时间戳前后相差2小时为失效</param>
        Result<Response<TransferStatusResponse, TransferStatusRequest>> GetTransferStatus(string loginName, string transferNo, string timestamp);


        /// <summary>
        /// 获取余额
        /// </summary>
        /// <param name="loginName">玩家账户</param>
        /// <param name="timestamp">时间戳，精确到毫秒, 服务端接收时间和时间戳前后相差5分钟为失效</param>
        Result<Response<GetBalaceResponse, GetBalaceRequest>> GetBalace(string loginName, string timestamp);

        /// <summary>
        /// 查询注单记录
        /// </summary>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="timestamp">时间戳</param>
        /// <param name="pageIndex">第几页</param>
        Result<Response<GetBetRecordResponse, GetBetRecordRequest>> GetBetRecord(string startTime, string endTime, string timestamp,int pageIndex=1);
    }


   
}
