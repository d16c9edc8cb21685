using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Ob.Dto;

namespace Lottery.ThridPlatform.Platforms.Ob
{
    /// <summary>
    /// Each result type names both the response and the request DTO, e.g. Result&lt;Response,
    /// TransferRequest&gt;. timestamp is a long in milliseconds and must be built for each call,
    /// because a stale value falls outside the server's window: five minutes for most calls, two
    /// hours for GetTransferStatus. Use the same loginIp for Register and Login. transferNo must be
    /// unique for each TransferIn or TransferOut, and GetTransferStatus finds a transfer by
    /// loginName and transferNo alone, with no password or IP. Keep that transferNo until the
    /// outcome is known, so an unclear transfer can be checked instead of sent twice. GetBetRecord
    /// sends no settleStatus when it is null. pageSize stays at 1000 unless it is passed, and it
    /// must lie between 1 and 30000.
    /// </summary>
    public interface IObPlatform
    {
        /// <summary>
        /// 注册会员
        /// </summary>
        /// <param name="loginName">玩家账号</param>
        /// <param name="loginPassword">玩家密码</param>
        /// <param name="timestamp">时间戳，精确到毫秒, 服务端接收时间和时间戳前后相差5分钟为失效</param>
        /// <param name="loginIp">玩家登录IP地址; 需要与登录接口一致</param>
        /// <param name="deviceType">访问设备; 1：电脑,2：手机,3：平板电脑</param>
        /// <param name="merberType">会员类型; 0：代理商线上会员；1：代理商线下会员,使用OB真人,电子时,该参数无意义</param>
        /// <param name="lang">语言代码; ZH_CN（简体中文），ZH_TW（繁体中文）,EN_US（英语），VI_VN（越南语）</param>
        Result<Response, RegisterRequest> Register(string loginName, string loginPassword, long timestamp, string loginIp, string deviceType = "1", int merberType = 0, string lang = "ZH_CN");



        /// <summary>
        /// 登录(获取登录标识)
        /// </summary>
        /// <param name="loginName">玩家账户</param>
        /// <param name="loginPassword">玩家密码(登录密码，未加密)</param>
        /// <param name="timestamp">时间戳，精确到毫秒, 服务端接收时间和时间戳前后相差5分钟为失效</param>
        /// <param name="loginIp">玩家登录页客户端IP(后端获取时请注意用户请求是否有CDN等，真实IP 地址有可能存放在Request Header的"X-Forwarded-For"中)</param>
        /// <param name="deviceType">访问设备; 1：电脑,2：手机,3：平板电脑</param>
        /// <param name="backUrl">返回地址; 返回按钮点击返回的URL; 可不传, 由对方系统配置更安全</param>
        /// <param name="lang">语言类型; ZH_CN:中文简体，ZH_TW：繁体中文、EN_US：英文，VI_VN：越南语</param>
        Result<string, Dto.LoginRequest> Login(string loginName, string loginPassword, long timestamp, string loginIp, string deviceType = "1",
              string backUrl = "", string lang = "ZH_CN");



        /// <summary>
        /// 获取余额
        /// </summary>
        /// <param name="loginName">玩家账户</param>
        /// <param name="loginPassword">玩家密码(登录密码，未加密)</param>
        /// <param name="timestamp">时间戳，精确到毫秒, 服务端接收时间和时间戳前后相差5分钟为失效</param>
        /// <param name="loginIp">玩家登录页客户端IP(后端获取时请注意用户请求是否有CDN等，真实IP 地址有可能存放在Request Header的"X-Forwarded-For"中)</param>
        Result<decimal, GetBalaceRequest> GetBalace(string loginName, string loginPassword, long timestamp, string loginIp);




        /// <summary>
        /// 额度转换 入账(线上转入到游戏)
        /// </summary>
        /// <param name="loginName">玩家账户</param>
        /// <param name="loginPassword">玩家密码(登录密码，未加密)</param>
        /// <param name="transferNo">转账流水号;	调用方转账交易单号，格式为：年月日时间戳+9位随机数, 20位全数字; 保证唯一性; eg: 1225489506337965475544</param>
        /// <param name="amount">金额((保留小数点两位)修改金额时可增加或者减少，相加为正，相减为负);</param>
        /// <param name="loginIp">玩家登录页客户端IP(后端获取时请注意用户请求是否有CDN等，真实IP 地址有可能存放在Request Header的"X-Forwarded-For"中)</param>
        /// <param name="deviceType">访问设备; 1：电脑,2：手机,3：平板电脑</param>
        Result<Response, TransferRequest> TransferIn(string loginName, string loginPassword, string transferNo, decimal amount,
            long timestamp, string loginIp, string deviceType = "1");


        /// <summary>
        /// 额度转换 出账(游戏账户转出到线上平台)
        /// </summary>
        /// <param name="loginName">玩家账户</param>
        /// <param name="loginPassword">玩家密码(登录密码，未加密)</param>
        /// <param name="transferNo">转账流水号; 调用方转账交易单号，格式为：年月日时间戳+9位随机数, 20位全数字; 保证唯一性; eg: 1225489506337965475544</param>
        /// <param name="amount">金额(保留小数点两位)修改金额时可增加或者减少，相加为正，相减为负;</param>
        /// <param name="loginIp">玩家登录页客户端IP(后端获取时请注意用户请求是否有CDN等，真实IP 地址有可能存放在Request Header的"X-Forwarded-For"中)</param>
        /// <param name="deviceType">访问设备; 1：电脑,2：手机,3：平板电脑</param>
        Result<Response, TransferRequest> TransferOut(string loginName, string loginPassword, string transferNo, decimal amount,
            long timestamp, string loginIp, string deviceType = "1");




        /// <summary>
        /// 额度转换 转账状态查询
        /// </summary>
        /// <param name="loginName">玩家账户</param>
        /// <param name="transferNo">转账流水号; 调用方转账交易单号，格式为：年月日时间戳+9位随机数, 20位全数字; 保证唯一性; eg: 1225489506337965475544</param>
        /// <param name="timestamp">时间戳，精确到毫秒, 服务端接收时间和时间戳前后相差2小时为失效</param>
        Result<TransferStatusResponse, TransferStatusRequest> GetTransferStatus(string loginName, string transferNo, long timestamp);

        /// <summary>
        /// 查询注单记录
        /// </summary>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="timestamp">时间戳</param>
        /// <param name="pageIndex">第几页</param>
        /// <param name="settleStatus">派彩状态;	1:派彩成功,0:未派彩, 空：不传入此参数</param>
        /// <param name="pageSize">默认： 1000， 大小范围： 1-30000</param>
        Result<GetBetRecordResponse, GetBetRecordRequest> GetBetRecord(string startTime, string endTime, long timestamp, int pageIndex = 1, int? settleStatus = null, int pageSize = 1000);
    }
}
