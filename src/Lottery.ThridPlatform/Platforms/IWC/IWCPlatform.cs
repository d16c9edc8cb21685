/*
 * Exposes the IWC sports platform operations: register, login, deposit, withdraw, transfer check,
 * balance and bet records. The constructor checks the settings first and throws if they fail. Each
 * operation then creates one request object with the stored settings, calls Execute, and passes
 * that outcome to the returned Result through SetResult. When the service actually replied, it
 * also copies errcode and errtext, plus any data, into an OuterResult. The raw service code is
 * therefore available to callers alongside the mapped code.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.IWC.Api;
using Lottery.ThridPlatform.Platforms.IWC.Checker;
using Lottery.ThridPlatform.Platforms.IWC.Outer;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.ThridPlatform.Platforms.IWC
{
    /// <summary>
    /// IWC体育平台
    /// </summary>
    internal class IWCPlatform : PlatformBase, IIWCPlatform
    {
        /// <summary>
        /// 配置
        /// </summary>
        protected IWCSetting Setting { get; set; }

        /// <summary>
        /// 配置检测器
        /// </summary>
        protected sealed override ISettingChecker SettingChecker => new IWCSettingChecker();

        /// <summary>
        /// 构造函数
        /// </summary>
        internal IWCPlatform(IWCSetting settings)
        {
            // Setting is stored before the check runs. A failed check throws, so no instance
            // exists with settings that are disabled or lack an API URL or password.
            this.Setting = settings;
            var checkerResult = this.SettingChecker.Check(this.Setting);
            if (checkerResult.Code != Code.Success)
                throw new Exception(checkerResult.InnerMessage);
        }

        /// <summary>
        /// 会员注册
        /// </summary>
        /// <param name="memberAccount">游戏平台会员帐号</param>
        /// <param name="nickName">会员昵称</param>
        /// <returns></returns>
        public virtual Result<OuterResult> Register(string memberAccount, string nickName)
        {
            // The account and nickname are validated inside Execute, not here.
            var api = new Register<IWCResult<string>>(this.Setting) { MemberAccount = memberAccount, NickName = nickName };
            var apiResult = api.Execute();
            var result = new Result<OuterResult>();
            // SetResult is given the API outcome whether or not the request succeeded.
            result.SetResult(apiResult);
            // Value is filled only when a reply was parsed. Validation failures, empty bodies and
            // exceptions leave it unset.
            if (apiResult.XmlData != null)
            {
                result.Value = new OuterResult() { Code = apiResult.XmlData.ErrCode, Message = apiResult.XmlData.ErrText };
            }
            return result;
        }

        /// <summary>
        /// 会员登入
        /// </summary>
        /// <param name="memberAccount">游戏平台会员帐号</param>
        /// <param name="deviceType">登入设备类型（ios、android、h5、pc）</param>
        /// <returns></returns>
        public virtual Result<OuterResult<string>> LoginGame(string memberAccount, string deviceType)
        {
            // deviceType is not sent to the service. It only chooses the game URL below.
            var api = new Login<IWCResult<string>>(this.Setting) { MemberAccount = memberAccount };
            var apiResult = api.Execute();
            var result = new Result<OuterResult<string>>();
            result.SetResult(apiResult);
            if (apiResult.XmlData != null)
            {
                result.Value = new OuterResult<string>() { Code = apiResult.XmlData.ErrCode, Message = apiResult.XmlData.ErrText };
                // The game URL is built only for a success code with a non-empty token. Any other
                // reply carries just the code and text.
                if (apiResult.XmlData.ErrCode == "000000" && !string.IsNullOrEmpty(apiResult.XmlData.Result))
                {
                    // Only the exact lowercase "pc" selects the desktop URL. Any other value,
                    // including null or "PC", selects the mobile URL.
                    var url = deviceType == "pc" ? this.Setting.GameUrlDesktop : this.Setting.GameUrlMobile;
                    // The token is appended directly to the configured URL, so that URL must end
                    // where the token belongs. For example, base "X" and token "abc" give
                    // "Xabc&Language=ch&OddsStyle=1".
                    result.Value.Data = $"{url}{apiResult.XmlData.Result}&Language=ch&OddsStyle=1";
                }
            }
            return result;
        }

        /// <summary>
        /// 玩家转入
        /// </summary>
        /// <param name="memberAccount">游戏平台会员帐号</param>
        /// <param name="amount">转账金额，小数点后保留2位</param>
        /// <param name="serialNumber">玩家转账流水单号</param>
        /// <returns></returns>
        public virtual Result<OuterResult> PlayerDeposit(string memberAccount, decimal amount, string serialNumber)
        {
            // A deposit is the transfer request with TransferType 0.
            var api = new Transfer<IWCResult<Dto.TransferResult>>(this.Setting) { MemberAccount = memberAccount, SerialNumber = serialNumber, Amount = amount, TransferType = 0 };
            var apiResult = api.Execute();
            var result = new Result<OuterResult>();
            result.SetResult(apiResult);
            if (apiResult.XmlData != null)
            {
                // Only the service code and text are returned. The transfer's amount and balance
                // in the reply are not copied.
                result.Value = new OuterResult() { Code = apiResult.XmlData.ErrCode, Message = apiResult.XmlData.ErrText };
            }
            return result;
        }

        /// <summary>
        /// 玩家转出
        /// </summary>
        /// <param name="memberAccount">游戏平台会员帐号</param>
        /// <param name="amount">转账金额，小数点后保留2位</param>
        /// <param name="serialNumber">玩家转账流水单号</param>
        /// <returns></returns>
        public virtual Result<OuterResult> PlayerWithdraw(string memberAccount, decimal amount, string serialNumber)
        {
            // A withdrawal uses the same request as a deposit, with TransferType 1.
            var api = new Transfer<IWCResult<Dto.TransferResult>>(this.Setting) { MemberAccount = memberAccount, SerialNumber = serialNumber, Amount = amount, TransferType = 1 };
            var apiResult = api.Execute();
            var result = new Result<OuterResult>();
            result.SetResult(apiResult);
            if (apiResult.XmlData != null)
            {
                // As with deposits, only code and text reach the caller.
                result.Value = new OuterResult() { Code = apiResult.XmlData.ErrCode, Message = apiResult.XmlData.ErrText };
            }
            return result;
        }

        /// <summary>
        /// 检查玩家转账流水单号的转账结果
        /// </summary>
        /// <param name="serialNumber">玩家转账流水单号</param>
        /// <returns></returns>
        public virtual Result<OuterResult<string>> CheckTransfer(string serialNumber)
        {
            var api = new CheckTransfer<IWCResult<string>>(this.Setting) { SerialNumber = serialNumber };
            var apiResult = api.Execute();
            var result = new Result<OuterResult<string>>();
            result.SetResult(apiResult);
            if (apiResult.XmlData != null)
            {
                // Data is the raw result string from the reply and is passed on without parsing.
                result.Value = new OuterResult<string>() { Code = apiResult.XmlData.ErrCode, Message = apiResult.XmlData.ErrText, Data = apiResult.XmlData.Result };
            }
            return result;
        }

        /// <summary>
        /// 取得会员额度余额
        /// </summary>
        /// <param name="memberAccount">游戏平台会员帐号</param>
        /// <returns></returns>
        public virtual Result<OuterResult<decimal>> GetBalance(string memberAccount)
        {
            var api = new GetBalance<IWCResult<Dto.BalanceResult>>(this.Setting) { MemberAccount = memberAccount };
            var apiResult = api.Execute();
            var result = new Result<OuterResult<decimal>>();
            result.SetResult(apiResult);
            if (apiResult.XmlData != null)
            {
                result.Value = new OuterResult<decimal>() { Code = apiResult.XmlData.ErrCode, Message = apiResult.XmlData.ErrText };
                // With no result element, Data keeps the decimal default of 0, so a zero balance
                // should be trusted only together with the code.
                if (apiResult.XmlData.Result != null)
                    result.Value.Data = apiResult.XmlData.Result.Balance;
            }
            return result;
        }



        /// <summary>
        /// 查询注单资料
        /// </summary>
        /// <param name="memberAccount">游戏平台会员帐号</param>
        /// <param name="fromDate">注单起始时间</param>
        /// <param name="toDate">注单结束时间</param>
        /// <returns></returns>
        public virtual Result<OuterResult<BetRecordOutput>> GetBetRecords(string memberAccount, DateTime fromDate, DateTime toDate)
        {
            // A null account becomes empty, and the status is fixed at 2. The dates are passed
            // through unchanged, so the caller must keep the window within 30 minutes with toDate
            // strictly later, or Execute rejects it.
            var api = new GetBetSheet<IWCResult<Dto.BetSheet>>(this.Setting)
            {
                MemberAccount = memberAccount ?? "",               // 带入会员帐号(会员帐号或者MemberID必须带入一个)
                BetID = 0,                          // 带入注单ID(如果为0,则忽略此参数)
                Status = 2,                         // 注单状态. 0：未结算 1：已结算 2：全部 3：重新结算。
                FromDate = fromDate,                // 注单日期范围起始 (用于检索指定日期内的注单)
                ToDate = toDate                     // 检索指定时间内的注单
            };
            var apiResult = api.Execute();
            var result = new Result<OuterResult<BetRecordOutput>>();
            result.SetResult(apiResult);
            if (apiResult.XmlData != null)
            {
                result.Value = new OuterResult<BetRecordOutput>() { Code = apiResult.XmlData.ErrCode, Message = apiResult.XmlData.ErrText };
                // The result element can be absent even when a reply was parsed, and then Data
                // stays null.
                if (apiResult.XmlData.Result != null)
                {
                    // LastDate is the time of the last bet returned, so a caller paging through
                    // records can use it as the next fromDate.
                    result.Value.Data = new BetRecordOutput() { LastDate = apiResult.XmlData.Result.LastDate };
                    // When no bets are present, List keeps the empty array set by the
                    // BetRecordOutput constructor, so it is never null.
                    if (apiResult.XmlData.Result.BetList != null && apiResult.XmlData.Result.BetList.Bet != null)
                    {
                            // Each parsed bet is copied field by field into an output record,
                            // keeping the service's order.
                            result.Value.Data.List = apiResult.XmlData.Result.BetList.Bet.Select(s => new BetRecordDto()
                            {
                                BetID = s.BetID,                   //  注单編碼
                                Account = s.Account,                 //  會員帳號
                                BetAmount = s.BetAmount,               //  下注金額
                                BetOdd = s.BetOdd,                   //  投注的水位
                                Win = s.Win,                       //  派彩金額
                                Comm = s.Comm,                      //  退水金額
                                BetType = s.BetType,                  //  下注類型:SINGLE,PARLAY,FIRST...
                                OddStyle = s.OddStyle,                //  玩法分類:SINGLE,DOUBLE,EURO
                                Hdp = s.Hdp,                       //  球頭
                                BetPos = s.BetPos,                   //  下注盤口:HDP RUN,ODD,EVEN
                                Live = s.Live,                      //  滾球 0-早盤 1-滾球
                                BetDate = s.BetDate,                 //  下注時間(北京時間)
                                Status = s.Status,                  //  派彩狀態RUNNING  等待結算。		WAIT       系统自动设置的状态, 此时游戏结果还未计算完成
						 // DONE       结算完成 	BACK       取消注單		REJECT     暂不受理  RETURN     退款，未猜中則退還下注金額
                                Result = s.Result,                  //  派彩結果 (贏,輸,和局...)
                                ReportDate = s.ReportDate,               //  結帳日期(北京時間)
                                SportName = s.SportName,               //  体育项目 10001-车 10002-足 10003-羽 10004-4 10005-4 10006-网 10007-橄 10008-篮 10009-拳 10010-拳 10011-冰 10012-赛 10013-乒 10014-排 10015-台 10016-排 10017-斯 10018-棒 10019-高 10020-手 10021-台 10022-沙 10023-曲 10024-电 10025-国 10026-橄 10027-彩 10028-英 10029-印
                                LeagueID = s.LeagueID,               //  比賽聯盟編號
                                HomeID = s.HomeID,                  //  主隊編號
                                AwayID = s.AwayID,                  //  客隊編號
                                BetScore = s.BetScore,               // 下注時比赛比分
                                MatchDate = s.MatchDate,              //  比賽時間(北京時間)
                                BetIP = s.BetIP,                   //  会员投注IP
                                MatchID = s.MatchID,                //  比賽編號
                                UpdateTime = s.UpdateTime,               //  更新時間(北京時間) 
                                OutLevel = s.OutLevel                 //  投注未结算时的剩余赔付额度
                            }).ToArray();
                    }
                }
            }
            // Callers should check the code before Value, because Value is null whenever no reply
            // was parsed.
            return result;
        }
    }
}
