/*
 * Exposes the OB platform's calls as typed methods: register, login, balance, transfer in and out,
 * transfer status and bet records. The constructor stores the setting, defaults its currency and
 * validates it through ObSettingChecker, throwing if the check fails, so an instance is only built
 * from a setting that passed the check. Each public method copies its arguments into a request DTO
 * and hands it, with the shared setting, to the matching API class. It then returns whatever that
 * class's Execute produces. All calls share the one setting object, and no method keeps other
 * state.
 */
using Lottery.ThridPlatform.Platforms.Ob.Api;
using Lottery.ThridPlatform.Platforms.Ob.Checker;
using Lottery.ThridPlatform.Platforms.Ob.Dto;
using System;

namespace Lottery.ThridPlatform.Platforms.Ob
{
    /// <summary>
    /// OB体育平台接口
    /// </summary>
    class ObPlatform : PlatformBase, IObPlatform
    {
        /// <summary>
        /// 配置信息
        /// </summary>
        protected ObSetting Setting { get; set; }

        /// <summary>
        /// 初始化Ob平台
        /// </summary>
        /// <param name="settings">配置</param>
        internal ObPlatform(ObSetting settings)
        {
            // The caller's object is stored by reference, so the currency default below and any
            // later change the caller makes are seen by every API call built from this instance.
            // settings must not be null, because the next line reads its Currency before the
            // checker's null test can run.
            Setting = settings;
            // ObSetting already starts with CNY, so this matters only when the caller has set
            // Currency to null or empty. Such a value becomes CNY before validation.
            if (string.IsNullOrEmpty(settings.Currency))
            {
                settings.Currency = "CNY";
            }
            // SettingChecker returns a new ObSettingChecker on each access. A failed check, for
            // example Enable set to false, becomes an Exception whose message is the checker's
            // InnerMessage.
            var checkResult = SettingChecker.Check(Setting);
            if (checkResult.Code != Lib.Response.Code.Success)
            {
                throw new Exception(checkResult.InnerMessage);
            }
        }

        /// <summary>
        /// 配置检查
        /// </summary>
        protected sealed override Lottery.ThridPlatform.Checker.ISettingChecker SettingChecker => new ObSettingChecker();

        /// <summary>
        /// 注册
        /// </summary>
        /// <param name="loginName">注册账号</param>
        /// <param name="loginPassword">密码</param>
        /// <param name="timestamp">时间戳(毫秒)</param>
        /// <param name="loginIp">注册IP</param>
        /// <param name="deviceType">设备类型（如果登录时没有提供设备类型，则在游戏或彩票APP内生成会员时，系统默认为1安卓设备他（参考A.2项））1：安卓设备 2：ios设备 3：PC；4：ipad设备 5：H5</param>
        /// <param name="merberType">0-正式会员 1-测试会员</param>
        /// <param name="lang">会使用以下8种语言</param>
        /// <returns>返回结果</returns>
        public virtual Lib.Response.Result<Dto.Response, RegisterRequest> Register(string loginName, string loginPassword, long timestamp, string loginIp, string deviceType = "1", int merberType = 0, string lang = "ZH_CN")
        {
            // The nickname is derived from the account name and lower-cased, and names longer than
            // 12 characters are cut to their first 9. For "PlayerAccount01" (15 characters) the
            // nickname is "playeracc"; for "Player12" it is "player12". MerchantCode, DoubleList
            // and NormalList are left unset here. loginName must not be null, because its Length
            // is read.
            var registerApi = new Lottery.ThridPlatform.Platforms.Ob.Api.Register<Lib.Response.Result<Dto.Response, RegisterRequest>>(Setting)
            {
                Model = new RegisterRequest()
                {
                    LoginName = loginName,
                    Password = loginPassword,
                    NickName = loginName.Length>12 ? loginName.Substring(0,9).ToLower() : loginName.ToLower(),
                    Lang = lang,
                    Timestamp = timestamp,
                    MemberType = merberType,
                    DeviceType = deviceType,
                    LoginIp = loginIp,
                }
            };
            // The result of the API class's Execute is returned as is, with no extra handling
            // here.
            var result = registerApi.Execute();
            return result;
        }

        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="loginName">游戏账号</param>
        /// <param name="loginPassword">游戏密码</param>
        /// <param name="timestamp">时间戳，13位毫秒级</param>
        /// <param name="loginIp">玩家IP</param>
        /// <param name="deviceType">设备类型（如果登录时没有提供设备类型，则在游戏或彩票APP内生成会员时，系统默认为1安卓设备他（参考A.2项））1：安卓设备 2：ios设备 3：PC；4：ipad设备 5：H5</param>
        /// <param name="backUrl">返回的网址，如www.xxx.com，返回结果为带参数的网址链接，例如https://www.xxx.com?key=1234,返回的参数内容与商户相关</param>
        /// <param name="lang">会使用以下8种语言</param>
        /// <returns>返回结果</returns>
        public virtual Lib.Response.Result<string, LoginRequest> Login(string loginName, string loginPassword, long timestamp, string loginIp, string deviceType = "1", string backUrl = "", string lang = "ZH_CN")
        {
            // Unlike Register, login passes the account name as the nickname unchanged, with no
            // lower-casing or truncation, so the two calls can send different nicknames for the
            // same account. backUrl defaults to an empty string.
            var loginApi = new Lottery.ThridPlatform.Platforms.Ob.Api.Login<Lib.Response.Result<string, LoginRequest>>(Setting)
            {
                Model = new LoginRequest()
                {
                    LoginName = loginName,
                    Password = loginPassword,
                    NickName = loginName,
                    Lang = lang,
                    DeviceType = deviceType,
                    BackUrl = backUrl,
                    Timestamp = timestamp,
                    LoginIp = loginIp,
                },
            };
            var result = loginApi.Execute();
            return result;
        }

        /// <summary>
        /// 中心钱包-获取额度
        /// </summary>
        /// <param name="loginName">游戏账号</param>
        /// <param name="loginPassword">游戏密码</param>
        /// <param name="timestamp">时间戳(毫秒)</param>
        /// <param name="loginIp">玩家IP</param>
        /// <returns>返回结果</returns>
        public virtual Lib.Response.Result<decimal, GetBalaceRequest> GetBalace(string loginName, string loginPassword, long timestamp, string loginIp)
        {
            // The balance query sends only the account, password, timestamp and player IP. The
            // result's data type is decimal.
            var api = new GetBalace<Lib.Response.Result<decimal, GetBalaceRequest>>(Setting)
            {
                Model = new GetBalaceRequest()
                {
                    LoginName = loginName,
                    Password = loginPassword,
                    Timestamp = timestamp,
                    LoginIp = loginIp,
                },
            };
            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// 转入
        /// </summary>
        /// <param name="loginName">游戏账号</param>
        /// <param name="loginPassword">游戏密码</param>
        /// <param name="transferNo">订单号(平台方保证订单号的唯一+幂等性)</param>
        /// <param name="amount">转账金额(最多保留两位小数)</param>
        /// <param name="timestamp">时间戳，13位-毫秒级</param>
        /// <param name="loginIp">玩家IP</param>
        /// <param name="deviceType">设备类型（如果登录时没有提供设备类型，则在游戏或彩票APP内生成会员时，系统默认为1安卓设备他（参考A.2项））1：安卓设备 2：ios设备 3：PC；4：ipad设备 5：H5</param>
        /// <returns>返回结果</returns>
        public virtual Lib.Response.Result<Response, TransferRequest> TransferIn(string loginName, string loginPassword, string transferNo, decimal amount, long timestamp, string loginIp, string deviceType = "1")
        {
            // TransferIn and TransferOut build the same TransferRequest and differ only in the API
            // class used. The caller supplies the order number and timestamp, and nothing here
            // generates or checks them. The nickname is the account name unchanged.
            var api = new TransferIn<Lib.Response.Result<Response, TransferRequest>>(Setting)
            {
                Model = new TransferRequest()
                {
                    LoginName = loginName,
                    Password = loginPassword,
                    NickName = loginName,
                    TransferNo = transferNo,
                    Amount = amount,
                    Timestamp = timestamp,
                    LoginIp = loginIp,
                    DeviceType = deviceType,
                },
            };
            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// 转出
        /// </summary>
        /// <param name="loginName">游戏账号</param>
        /// <param name="loginPassword">游戏密码</param>
        /// <param name="transferNo">订单号(平台方保证订单号的唯一+幂等性)</param>
        /// <param name="amount">转账金额(最多保留两位小数)</param>
        /// <param name="timestamp">时间戳，13位-毫秒级</param>
        /// <param name="loginIp">玩家IP</param>
        /// <param name="deviceType">设备类型（如果登录时没有提供设备类型，则在游戏或彩票APP内生成会员时，系统默认为1安卓设备他（参考A.2项））1：安卓设备 2：ios设备 3：PC；4：ipad设备 5：H5</param>
        /// <returns>返回结果</returns>
        public virtual Lib.Response.Result<Response, TransferRequest> TransferOut(string loginName, string loginPassword, string transferNo, decimal amount, long timestamp, string loginIp, string deviceType = "1")
        {
            // The request has the same shape as in TransferIn, so only the TransferOut API class
            // sets this call apart.
            var api = new TransferOut<Lib.Response.Result<Response, TransferRequest>>(Setting)
            {
                Model = new TransferRequest()
                {
                    LoginName = loginName,
                    Password = loginPassword,
                    NickName = loginName,
                    TransferNo = transferNo,
                    Amount = amount,
                    Timestamp = timestamp,
                    LoginIp = loginIp,
                    DeviceType = deviceType,
                },
            };
            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// 中心钱包-转账状态查询
        /// </summary>
        /// <param name="loginName">游戏账号</param>
        /// <param name="transferNo">订单号(平台方保证订单号的唯一+幂等性)</param>
        /// <param name="timestamp">时间戳，13位-毫秒级</param>
        /// <returns>返回结果</returns>
        public virtual Lib.Response.Result<TransferStatusResponse, TransferStatusRequest> GetTransferStatus(string loginName, string transferNo, long timestamp)
        {
            // The query needs only the account, the order number of the original transfer, and a
            // timestamp.
            var api = new GetTransferStatus<Lib.Response.Result<TransferStatusResponse, TransferStatusRequest>>(Setting)
            {
                Model = new TransferStatusRequest()
                {
                    TransferNo = transferNo,
                    LoginName = loginName,
                    Timestamp = timestamp,
                },
            };
            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// 获取注单列表
        /// </summary>
        /// <param name="startTime">当前时间13位时间戳,返回此时间对比更新注单时间之后的订单数据</param>
        /// <param name="endTime">当前时间13位时间戳,返回此时间对比更新注单时间之前的订单数据</param>
        /// <param name="timestamp">时间戳(毫秒)</param>
        /// <param name="pageIndex">页码，第几页</param>
        /// <param name="settleStatus">查询结算状态（1：未结算；2：已结算；3：取消注单）；参考B.2项；如果该字段为空，平台内部会默认设置为：全部，如果该字段不为空且等于3，平台内部会自动调过该参数查询，此时查询条件等效于全部类型的参数</param>
        /// <param name="pageSize">每页记录数</param>
        /// <returns>返回结果</returns>
        public virtual Lib.Response.Result<GetBetRecordResponse, GetBetRecordRequest> GetBetRecord(string startTime, string endTime, long timestamp, int pageIndex = 1, int? settleStatus = null, int pageSize = 1000)
        {
            // The defaults ask for page 1 with up to 1000 records and no settlement filter.
            // StartTime and EndTime are passed on as the given strings. A null settleStatus is
            // sent as null, which the request DTO describes as meaning all statuses.
            var api = new GetBetRecord<Lib.Response.Result<GetBetRecordResponse, GetBetRecordRequest>>(Setting)
            {
                Model = new GetBetRecordRequest()
                {
                    StartTime = startTime,
                    EndTime = endTime,
                    PageIndex = pageIndex,
                    Timestamp = timestamp,
                    PageSize = pageSize,
                    SettleStatus = settleStatus,
                },
            };
            var result = api.Execute();
            return result;
        }
    }
}
