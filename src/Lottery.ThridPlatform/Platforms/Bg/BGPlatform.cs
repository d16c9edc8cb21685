/*
 * Wraps the BG platform's remote calls behind one object built from a BgSetting. The constructor
 * checks the setting and throws if the check fails, so construction only succeeds with a setting
 * that passed. Each public method builds a request DTO with a fresh GUID in Random and the
 * merchant Sn from the setting. It hands that DTO to the matching Api class along with the same
 * setting, runs Execute once and returns its result directly. Nothing but the setting is kept
 * between calls, so the methods can be called in any order.
 */
using System;
using LocalPlatform = Lottery.ThridPlatform.Platforms.Bg;
using Checker = Lottery.ThridPlatform.Checker;
using Dto=Lottery.ThridPlatform.Platforms.Bg.Dto;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Util;
using Lottery.Lib.Response;

namespace Lottery.ThridPlatform.Platforms.Bg
{
    class BgPlatform : PlatformBase, IBgPlatform
    {
        /// <summary>
        /// Assigned in the constructor and passed to every Api object's constructor; Sn,
        /// AgentLoginId and Locale are also copied from it into request bodies.
        /// </summary>
        protected BgSetting Setting { get; set; }

        internal BgPlatform(BgSetting settings)
        {
            this.Setting = settings;

            // Any code other than Success aborts construction, and the check's InnerMessage
            // becomes the exception text.
            Result result = this.SettingChecker.Check(this.Setting);
            if (result.Code != Code.Success)
            {
                throw new Exception(result.InnerMessage);
            }
        }

        protected override ISettingChecker SettingChecker
        {
            // A new checker is created on each read; the constructor reads it once.
            get { return new LocalPlatform::Checker.BgSettingChecker(); }
        }

        

        /// <summary>
        /// 用户注册
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public virtual Lottery.Lib.Response.Result<Dto.RegisterResponse> Register(string userName)
        {
            // Registers a player whose login name and nickname are both userName, under the agent
            // from the setting; Currency, ProductType and the other optional RegisterRequest
            // fields are left null here.
            var api = new LocalPlatform::Api.Register<Lottery.Lib.Response.Result<Dto.RegisterResponse>>(this.Setting)
            {
              Model =  new Dto.RegisterRequest()
              {
                    Random = Guid.NewGuid().ToString(),
                    Sn = this.Setting.Sn,
                    LoginId = userName,
                    Nickname = userName,
                  AgentLoginId = this.Setting.AgentLoginId
              }
            
            };
            var result = api.Execute();
            return result;
        }


        /// <summary>
        /// 用户登录
        /// </summary>
        /// <param name="loginId"></param>
        /// <param name="isMobileUrl">0 PC H5网页版 1 手机版</param>
        /// <param name="isHttpsUrl">http或https游戏登录网址 0 Http网址 1 Https网址</param>
        /// <returns></returns>
        public virtual Lottery.Lib.Response.Result<string> Login(string loginId, int isMobileUrl = 0, int isHttpsUrl = 1)
        {
            // Asks for a game login address for loginId in the setting's Locale; by default it
            // requests the PC version (0) over HTTPS (1).
            var api = new LocalPlatform::Api.Login<Lottery.Lib.Response.Result<string>>(this.Setting)
            {
                Model = new Dto.LoginRequest()
                {
                    Random = Guid.NewGuid().ToString(),
                    Sn = this.Setting.Sn,
                    LoginId = loginId,
                    Locale = this.Setting.Locale,
                    IsMobileUrl = isMobileUrl, 
                    IsHttpsUrl = isHttpsUrl
                }

            };

            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// 资金转换 上下分
        /// </summary>
        /// <param name="loginId"></param>
        /// <param name="amount"></param>
        /// <param name="bizId">上下分订单号</param>
        /// <returns></returns>
        public virtual Lottery.Lib.Response.Result<Dto.Response<string>> Transfer(string loginId,string amount,string bizId)
        {
            // amount goes out as the given string with no parsing or formatting. CheckBizId is
            // fixed to "1", which TransferRequest documents as turning the business-number check
            // on, and that DTO requires bizId to be unique.
            var api = new LocalPlatform::Api.Transfer<Lottery.Lib.Response.Result<Dto.Response<string>>>(this.Setting)
            {
                Model = new Dto.TransferRequest()
                {
                    Random = Guid.NewGuid().ToString(),
                    Sn = this.Setting.Sn,
                    LoginId = loginId,
                    Amount = amount,
                    BizId = bizId,
                   CheckBizId = "1"
                }

            };

            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// 查询订单转账状态
        /// </summary>
        /// <param name="loginId"></param>
        /// <param name="bizId"></param>
        /// <returns></returns>
        public virtual Lottery.Lib.Response.Result<Dto.TransferRecordResponse> TransferRecord(string loginId,string bizId)
        {
            // Looks up transfers for loginId, bizId and the setting's agent. Only page 1 with at
            // most 5 items is requested, so any further records are not fetched.
            var api = new LocalPlatform::Api.TransferRecord<Lottery.Lib.Response.Result<Dto.TransferRecordResponse>>(this.Setting)
            {
                Model = new Dto.TransferRecordRequest()
                {
                    Random = Guid.NewGuid().ToString(),
                    Sn = this.Setting.Sn,
                    LoginId = loginId,
                    AgentLoginId = this.Setting.AgentLoginId,
                    BizId = bizId,
                    PageIndex = 1,
                    PageSize = 5
                }

            };

            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// 查询余额
        /// </summary>
        /// <param name="loginId"></param>
        /// <returns></returns>
        public virtual Lottery.Lib.Response.Result<string> GetBalance(string loginId)
        {
            // The body carries only Random, Sn and LoginId, and the balance comes back as a string
            // inside the Result.
            var api = new LocalPlatform::Api.GetBalance<Lottery.Lib.Response.Result<string>>(this.Setting)
            {
                Model = new Dto.GetBalanceRequest()
                {
                    Random = Guid.NewGuid().ToString(),
                    Sn = this.Setting.Sn,
                    LoginId = loginId,                    
                }

            };

            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// 获取体育,除彩票外的记录
        /// </summary>
        /// <param name="startTime">北京时间</param>
        /// <param name="endTime">北京时间</param>
        public virtual Lottery.Lib.Response.Result<Dto.BettingResponse<Dto.BettingVideoResponse>> VideoBettingRecord(DateTime startTime, DateTime endTime, int pageIndex = 1, int pageSize = 500)
        {           
            // Converts the caller's time to UTC using the host's local zone, then subtracts a
            // fixed four hours, with no daylight rule. On a host at UTC+8, 12:00 becomes 04:00 UTC
            // and is sent as 00:00. A startTime of Utc kind on a non-UTC host makes
            // ConvertTimeToUtc throw.
            DateTime startTime1 = TimeZoneInfo.ConvertTimeToUtc(startTime, TimeZoneInfo.Local).AddHours(-4);
            // The end time gets the same shift, so the window length is kept unless the host's
            // offset differs between the two instants.
            DateTime endTime1 = TimeZoneInfo.ConvertTimeToUtc(endTime, TimeZoneInfo.Local).AddHours(-4);
            var api = new LocalPlatform::Api.BettingVideo<Lottery.Lib.Response.Result<Dto.BettingResponse<Dto.BettingVideoResponse>>>(this.Setting)
            {
                // Times are sent as 24-hour text with no zone marker. Each call fetches one page
                // (default page 1 of 500 rows), and the caller raises pageIndex to read further
                // pages.
                Model = new Dto.BettingRequest()
                {
                    Random = Guid.NewGuid().ToString(),
                    Sn = this.Setting.Sn,                    
                    StartTime = startTime1.ToString("yyyy-MM-dd HH:mm:ss"),
                    EndTime = endTime1.ToString("yyyy-MM-dd HH:mm:ss"),
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                  AgentLoginId = this.Setting.AgentLoginId
                }

            };

            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// 获取捕鱼下注记录
        /// </summary>
        /// <param name="startTime">北京时间</param>
        /// <param name="endTime">北京时间</param>
        public virtual Lottery.Lib.Response.Result<Dto.BettingResponse<Dto.BettingFishResponse>> FishBettingRecord(DateTime startTime, DateTime endTime,int gameType=1,
             int pageIndex = 1, int pageSize = 500)
        {
            // Unlike VideoBettingRecord, the times are sent as given with no shift, and TimeZone =
            // 1, which BettingFishRequest documents as Beijing time; gameType defaults to 1.
            var api = new LocalPlatform::Api.BettingFish<Lottery.Lib.Response.Result<Dto.BettingResponse<Dto.BettingFishResponse>>>(this.Setting)
            {
                Model = new Dto.BettingFishRequest()
                {
                    Random = Guid.NewGuid().ToString(),
                    Sn = this.Setting.Sn,
                    StartTime = startTime.ToString("yyyy-MM-dd HH:mm:ss"),
                    EndTime = endTime.ToString("yyyy-MM-dd HH:mm:ss"),
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    GameType = gameType,
                    TimeZone = 1,
                  AgentLoginId = this.Setting.AgentLoginId 
                }

            };

            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// 获取斗地主下注记录
        /// </summary>
        /// <param name="startTime">北京时间</param>
        /// <param name="endTime"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public virtual Lottery.Lib.Response.Result<Dto.BettingResponse<Dto.BettingChessResponse>> ChessBettingRecord(DateTime startTime, DateTime endTime,
            int pageIndex = 1, int pageSize = 500)
        {
            var api = new LocalPlatform::Api.BettingChess<Lottery.Lib.Response.Result<Dto.BettingResponse<Dto.BettingChessResponse>>>(this.Setting)
            {
                // Reuses the fish request shape with GameType fixed to 443 and TimeZone = 1, so
                // the times go out unshifted as in FishBettingRecord; only the Api class and the
                // item type differ.
                Model = new Dto.BettingFishRequest()
                {
                    Random = Guid.NewGuid().ToString(),
                    Sn = this.Setting.Sn,
                    StartTime = startTime.ToString("yyyy-MM-dd HH:mm:ss"),
                    EndTime = endTime.ToString("yyyy-MM-dd HH:mm:ss"),
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    GameType = 443,
                    TimeZone = 1,
                    AgentLoginId = this.Setting.AgentLoginId
                }

            };

            var result = api.Execute();
            return result;
        }
    }
}
