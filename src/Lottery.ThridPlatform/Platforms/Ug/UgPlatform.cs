/*
 * Wraps the UG API calls behind one object built from checked settings. The constructor stores the
 * settings and runs them through UgChecker, throwing whenever the result is not Success, so no
 * instance is returned after a failed check. Every public method follows one pattern: build the
 * request type of the same name from the stored settings, copy the arguments onto it, call Execute
 * and hand back its UgResult without inspecting or changing it. The methods share only the Setting
 * property, and all are virtual so a subclass may replace any single call.
 */
namespace Lottery.ThridPlatform.Platforms.Ug
{
    using System;
    using System.Collections.Generic;
    using Api;
    using Dto;
    /// <summary>
    /// ug 普通活动, 体育投注记录
    /// </summary>
    internal class UgPlatform : PlatformBase, IUgPaltform, IUgApi
    {
        /// <summary>
        /// Setting must be assigned before the check, since the checker reads this.Setting.
        /// Whenever the checker's code is not Success, construction stops with a plain Exception
        /// carrying the checker's InnerMessage.
        /// </summary>
        internal UgPlatform(UgSettings settings)
        {
              Setting = settings;
              var check = this.SettingChecker.Check(this.Setting);
              if (check.Code != Lib.Response.Code.Success)
              {
                  throw new Exception(check.InnerMessage);
              }
        }
        /// <summary>
        /// Returns a new UgChecker on each read, and the checker has no fields, so sharing one
        /// instance would behave the same.
        /// </summary>
        protected override Checker.ISettingChecker SettingChecker
        {
            get
            {
                return new UgChecker();
            }
        }
        /// <summary>
        /// Read by every method below at call time, so a subclass that reassigns it after
        /// construction sends requests with settings that never went through the checker.
        /// </summary>
        protected UgSettings Setting { get; set; }

        /// <summary>
        /// 创建会员
        /// </summary>
        /// <param name="memberAccount">会员账号</param>
        /// <param name="nickName">会员昵称</param>
        /// <returns></returns>
        public virtual UgResult<string> Register(string memberAccount,string nickName)
        {
            // Account and nickname are copied onto the request unchanged, with no local check for
            // blank values.
            var request = new Register<UgResult<string>>(this.Setting)
            {
                MemberAccount = memberAccount, NickName = nickName
            };
            // The request's result is returned as is, and this method adds no error handling, so
            // whatever Execute produces or throws reaches the caller.
            var result = request.Execute();
            return result;
        }
        /// <summary>
        /// 会员登录
        /// </summary>
        /// <param name="memberAccount">会员账号</param>
        /// <param name="loginIp">会员登录IP</param>
        /// <returns></returns>
        public virtual UgResult<string> Login(string memberAccount,string loginIp)
        {
            // Login copies the member account and login IP onto the request, and the IP string is
            // passed unparsed, so its format is not checked here.
            var request = new Login<UgResult<string>>(this.Setting)
            {
                MemberAccount = memberAccount,LoginIp = loginIp
            };
            var result = request.Execute();
            return result;
        }
        /// <summary>
        /// 登出
        /// </summary>
        /// <param name="memberAccount">会员账号</param>
        /// <returns></returns>
        public virtual UgResult<string> LogOut(string memberAccount)
        {
            // Only the member account is needed to log out, and the result is passed straight back
            // from Execute.
            var request = new LogOut<UgResult<string>>(this.Setting)
            {
                MemberAccount = memberAccount
            };
            var result = request.Execute();
            return result;
        }
        /// <summary>
        /// 获取会员在线状态
        /// </summary>
        /// <param name="memberAccount">会员账号</param>
        /// <returns></returns>
        public virtual UgResult<OnlineMember> GetOnlineMember( string memberAccount)
        {
            // Online status is queried per account, and the typed OnlineMember payload arrives
            // inside the UgResult rather than as a separate return.
            var request = new GetOnlineMember<UgResult<OnlineMember>>(this.Setting)
            {
                MemberAccount = memberAccount
            };
            var result = request.Execute();
            return result;
        }
        /// <summary>
        /// 会员帐号状态 冻结停用
        /// </summary>
        /// <param name="memberAccount">会员账号</param>
        /// <param name="closed">要停用的会员帐号</param>
        /// <param name="paused">要冻结的会员帐号</param>
        /// <returns></returns>
        public virtual UgResult<string> UpdateStatus(string memberAccount,bool closed,bool paused)
        {
            // Both flags are forwarded independently, so closed=true with paused=false and every
            // other combination, including both true, reach the request unchanged.
            var request = new UpdateStatus<UgResult<string>>(this.Setting)
            {
                MemberAccount = memberAccount,  Closed = closed, Paused = paused
            };
            var result = request.Execute();
            return result;
        }
        /// <summary>
        /// 获取会员当前状态
        /// </summary>
        /// <param name="memberAccount">会员账号</param>
        /// <returns></returns>
        public virtual UgResult<Status> GetStatus(string memberAccount)
        {
            // Nothing is cached between this call and UpdateStatus, and each call builds a fresh
            // request from the current Setting.
            var request = new GetStatus<UgResult<Status>>(this.Setting)
            {
                MemberAccount = memberAccount
            };
            var result = request.Execute();
            return result;
        }
        /// <summary>
        /// 存取款
        /// </summary>
        /// <param name="memberAccount">会员账户</param>
        /// <param name="serialNumber">流水号</param>
        /// <param name="amount">存取款额度</param>
        /// <param name="transferType">存取款类型, O:转出account账户, I:转入account账户</param>
        /// <param name="key">MD5密钥,通过MD5("U" + memberAccount ＋ cashier ＋ serialNumber ＋ amount ＋ transferType ＋ SecureCode)生成</param>
        /// <returns></returns>
        public virtual UgResult<Transfer> Transfer(string memberAccount, string serialNumber, decimal amount,
            int transferType,string key)
        {
            // The key is taken ready-made from the caller, and this method neither computes it nor
            // compares it with the other fields. The caller must build it from the same account,
            // serial number, amount and type it passes here.
            var request = new Transfer<UgResult<Transfer>>(this.Setting)
            {
                MemberAccount = memberAccount, SerialNumber = serialNumber,
                Amount = amount, TransferType = transferType, Key = key
            };
            var result = request.Execute();
            return result;
        }
        /// <summary>
        /// 检查存取款的状态
        /// </summary>
        /// <param name="memberAccount">会员账户</param>
        /// <param name="serialNumber">流水号</param>
        /// <returns></returns>
        public virtual UgResult<string> CheckTransfer(string memberAccount, string serialNumber)
        {
            // Pair this with Transfer by passing the same serial number used there, and the
            // account and serial are forwarded unchanged.
            var request = new CheckTransfer<UgResult<string>>(this.Setting)
            {
                MemberAccount = memberAccount, SerialNumber = serialNumber 
            };
            var result = request.Execute();
            return result;
        }
        /// <summary>
        /// 检查会员一定时间范围的存取款记录
        /// 查询时间范围: 3小时以内
        /// </summary>
        /// <param name="memberAccount">会员账户</param>
        /// <param name="startDate">查询开始时间</param>
        /// <param name="endDate">查询结束时间</param>
        /// <returns></returns>
        public virtual UgResult<TransferByAccount> CheckTransferByAccount(string memberAccount, DateTime startDate,
            DateTime endDate)
        {
            // The start and end dates are forwarded without checking their order or the span
            // between them, so a range longer than the stated window is sent as is.
            var request = new CheckTransferByAccount<UgResult<TransferByAccount>>(this.Setting)
            {
                MemberAccount = memberAccount,  StartDate = startDate,  EndDate = endDate
            };
            var result = request.Execute();
            return result;
        }
        /// <summary>
        /// 获取会员当前余额
        /// </summary>
        /// <param name="memberAccount">会员账号</param>
        /// <returns></returns>
        public virtual UgResult<BalanceDetail> GetBalance(string memberAccount)
        {
            // The balance is read per account into a BalanceDetail payload, and nothing is cached,
            // so each call is a new request.
            var request = new GetBalance<UgResult<BalanceDetail>>(this.Setting)
            {
                MemberAccount = memberAccount
            };
            var result = request.Execute();
            return result;
        }
        /// <summary>
        /// 获取一段时间范围内有金额变动的会员余额
        /// </summary>
        /// <param name="memberAccount">会员账户</param>
        /// <param name="startDateTime">查询开始日期时间</param>
        /// <returns></returns>
        public virtual UgResult<BalanceByDateTime> GetBalanceByDateTime(string memberAccount, DateTime startDateTime)
        {
            // Only a start time is sent, because the method takes no end time.
            var request = new GetBalanceByDateTime<UgResult<BalanceByDateTime>>(this.Setting)
            {
                MemberAccount = memberAccount, StartDateTime = startDateTime
            };
            var result = request.Execute();
            return result;
        }
        /// <summary>
        /// 查询注单, 如果memberAccount和betId都传, 则查询的时betId
        /// </summary>
        /// <param name="memberAccount">会员账户</param>
        /// <param name="betId">注单号</param>
        /// <param name="status">0:未派彩的注单, 1:已派彩的注单, -1:其他, 包括已收回的注单, 所有的注单</param>
        /// <param name="fromDate">查询的开始日期</param>
        /// <param name="toDate">查询的结束日期</param>
        /// <returns></returns>
        public virtual UgResult<BetSheet> GetBetSheet(string memberAccount, long betId, int status, DateTime fromDate,
            DateTime toDate)
        {
            // All five values are set on every call, so for an account-only query betId still
            // carries whatever long the caller passes, such as 0.
            var request = new GetBetSheet<UgResult<BetSheet>>(this.Setting)
            {
                MemberAccount = memberAccount, BetId = betId, Status = status, FromDate = fromDate, ToDate = toDate
            };
            var result = request.Execute();
            return result;
        }
        /// <summary>
        /// 根据betId单号查询会员的某个投注信息
        /// </summary>
        /// <param name="betId">注单号</param>
        /// <returns></returns>
        public virtual UgResult<BetSheetByBetID> GetBetSheetByBetId(long betId)
        {
            // Looks up a single bet by its numeric ID alone, with no account or date range sent.
            var request = new GetBetSheetByBetId<UgResult<BetSheetByBetID>>(this.Setting)
            {
                BetId = betId
            };
            var result = request.Execute();
            return result;
        }
        /// <summary>
        /// 根据输赢结算日期查询已派彩的相关的注单
        /// </summary>
        /// <param name="memberAccount">会员账户</param>
        /// <param name="status">0:未派彩的注单, 1:已派彩的注单, -1:其他, 包括已收回的注单, 所有的注单</param>
        /// <param name="reportDate">输赢结算日期</param>
        /// <returns></returns>
        public virtual UgResult<BetSheetByReport> GetBetSheetByReport(string memberAccount, int status, DateTime reportDate)
        {
            // Status takes the same 0, 1 and -1 values as GetBetSheet, and it is forwarded as a
            // raw int without being checked against those values.
            var request = new GetBetSheetByReport<UgResult<BetSheetByReport>>(this.Setting)
            {
                MemberAccount = memberAccount, Status = status, ReportDate = reportDate
            };
            var result = request.Execute();
            return result;
        }
        /// <summary>
        /// 统计全部有效报表
        /// </summary>
        /// <param name="memberAccount">会员账户</param>
        /// <param name="fromDate">查询开始日期</param>
        /// <param name="toDate">查询结束日期</param>
        /// <returns></returns>
        public virtual UgResult<BetTotal> GetBetTotal(string memberAccount, DateTime fromDate, DateTime toDate)
        {
            // Totals one account over a date range, and unlike GetBetTotalByStatus, no status
            // filter is sent.
            var request = new GetBetTotal<UgResult<BetTotal>>(this.Setting)
            {
                MemberAccount = memberAccount, FromDate = fromDate, ToDate = toDate
            };
            var result = request.Execute();
            return result;
        }
        /// <summary>
        /// 按状态统计报表
        /// </summary>
        /// <param name="memberAccount">会员账户</param>
        /// <param name="status">0:未派彩的注单, 1:已派彩的注单, -1:其他, 包括已收回的注单, 所有的注单</param>
        /// <param name="fromDate">查询开始日期</param>
        /// <param name="toDate">查询结束日期</param>
        /// <returns></returns>
        public virtual UgResult<BetTotalByStatus> GetBetTotalByStatus(string memberAccount, int status, DateTime fromDate, DateTime toDate)
        {
            // Takes the same inputs as GetBetTotal plus status, and status is not range-checked
            // here, so a value such as 2 is sent unchanged.
            var request = new GetBetTotalByStatus<UgResult<BetTotalByStatus>>(this.Setting)
            {
                MemberAccount = memberAccount, Status = status, FromDate = fromDate, ToDate = toDate
            };
            var result = request.Execute();
            return result;
        }
        /// <summary>
        /// 修改会员单一球种限额
        /// </summary>
        /// <param name="memberAccount">会员账户</param>
        /// <param name="sportId">球种</param>
        /// <param name="minBet">最小下注额</param>
        /// <param name="maxBet">最大下注额</param>
        /// <param name="perMaxBet">单注最大可赢额</param>
        /// <param name="mixMinBet">最小混合过关下注额</param>
        /// <param name="mixMaxBet">最大混合过关下注额</param>
        /// <param name="groupComms">佣金级别列表 允许更改的佣金级别Code列表, 请点击此链接 获取对应关系</param>
        /// <param name="oddsStyles">赔率显示方式列表, 请点击此链接 获取对应关系</param>
        /// <returns></returns>
        public virtual UgResult<string> UpdateMemberLimitBySport(string memberAccount, short sportId, int minBet, int maxBet, int perMaxBet, int mixMinBet, int mixMaxBet, IList<string> groupComms, IList<string> oddsStyles)
        {
            // All nine inputs are copied across. The two lists are handed over by reference rather
            // than copied, and minBet is not compared with maxBet here. sportId is a short here
            // but an int in GetMemberLimitBySport, so any sport value accepted here also fits the
            // read-back call.
            var request = new UpdateMemberLimitBySport<UgResult<string>>(this.Setting)
            {
                MemberAccount = memberAccount,SportId = sportId, MinBet = minBet, MaxBet = maxBet, PerMaxBet = perMaxBet,
                MixMinBet = mixMinBet, MixMaxBet = mixMaxBet, GroupComms = groupComms, OddsStyles = oddsStyles
            };
            var result = request.Execute();
            return result;
        }
        /// <summary>
        //查询会员单一球种限额
        /// </summary>
        /// <param name="memberAccount">会员账户</param>
        /// <param name="sportId">球种</param>
        /// <returns></returns>
        public virtual UgResult<MemberLimitBySport> GetMemberLimitBySport(string memberAccount, int sportId)
        {
            // Reads back, for one account and sport, the limits that UpdateMemberLimitBySport
            // writes.
            var request = new GetMemberLimitBySport<UgResult<MemberLimitBySport>>(this.Setting)
            {
                MemberAccount = memberAccount, SportId = sportId
            };
            var result = request.Execute();
            return result;
        }
        /// <summary>
        /// 批量获取联赛ID对应名称信息
        /// </summary>
        /// <param name="leagueId">联赛ID，最多支持同时请求1000个LeagueID的名称信息</param>
        /// <returns></returns>
        public virtual UgResult<LeagueName> GetLeagueName(int[] leagueId)
        {
            // The ID array is passed by reference without a length check, so the caller must keep
            // it within the stated count.
            var request = new GetLeagueName<UgResult<LeagueName>>(this.Setting)
            {
                LeagueId = leagueId
            };
            var result = request.Execute();
            return result;
        }
        /// <summary>
        /// 批量获取队伍ID对应名称信息
        /// </summary>
        /// <param name="teamId">队伍ID，最多支持同时请求1000个TeamID的名称信息</param>
        /// <returns></returns>
        public virtual UgResult<TeamName> GetTeamName(int[] teamId)
        {
            // Works like GetLeagueName but for team IDs, and an empty or null array reaches the
            // request unchanged.
            var request = new GetTeamName<UgResult<TeamName>>(this.Setting)
            {
                TeamId = teamId
            };
            var result = request.Execute();
            return result;
        }
        /// <summary>
        /// 批量获取赛程赛果信息
        ///  请以半小时为单位进行请求，频率建议为30秒/次
        /// </summary>
        /// <param name="matchId">比赛对应ID，最多支持同时请求1500个比赛ID的赛果信息</param>
        /// <returns></returns>
        public virtual UgResult<MatchResult> GetMatchResult(int[] matchId)
        {
            // Match IDs are forwarded in one call, so splitting a large set into several calls is
            // left to the caller.
            var request = new GetMatchResult<UgResult<MatchResult>>(this.Setting)
            {
                MatchId = matchId
            };
            var result = request.Execute();
            return result;
        }

        #region 新api

        /// <summary>
        /// Login1 sends the same account and IP as Login plus an odds style string, and nothing
        /// else differs in this method.
        /// </summary>
        public virtual UgResult<string> Login1(string memberAccount, string loginIp, string oddStyle)
        {
            var request = new Login1<UgResult<string>>(this.Setting)
            {
                MemberAccount = memberAccount, LoginIp = loginIp, OddStyle = oddStyle
            };
            var result = request.Execute();
            return result;
        }

        /// <summary>
        /// RegisterByAgent adds a currency and an agent ID to the fields Register sends. The
        /// currency here is not matched against CurrencyManager, unlike the settings currency in
        /// UgChecker.
        /// </summary>
        public virtual UgResult<string> RegisterByAgent(string memberAccount, string nickName, string currency, long agentId)
        {
            var request = new RegisterByAgent<UgResult<string>>(this.Setting)
            {
                MemberAccount = memberAccount,
                NickName = nickName,
                Currency = currency,
                AgentId = agentId

            };
            var result = request.Execute();
            return result;
        }


        /// <summary>
        /// 根据序号查询注单信息，返回注单详情
        /// 为了防止数据流重复或者遗漏，建议每次查询1000条数据，如果返回的数据存在下一页，再次发起请求传递上次的SortNo（最大10000）获取数据。
        /// </summary>
        /// <param name="sortNo">上一次的SortNo或者0</param>
        /// <param name="rows">数量</param>
        /// <returns></returns>
        public virtual UgResult<BetSheetBySort> GetBetSheetBySort(long sortNo, int rows)
        {
            // For paging, start with sortNo 0 and then pass the SortNo from the previous page. For
            // example, rows=1000 with sortNo 0 gives the first page, then the returned SortNo
            // fetches the next one. Neither value is validated here.
            var request = new GetBetSheetBySort<UgResult<BetSheetBySort>>(this.Setting)
            {
                SortNo = sortNo,  Rows = rows
            };
            var result = request.Execute();
            return result;
        }

        /// <summary>
        /// 根据序号和代理号查询代理下所有会员注单信息，
        /// 与上面一样的请求方式。
        /// </summary>
        /// <param name="agentId">代理号</param>
        /// <param name="sortNo">上一次的SortNo或者0</param>
        /// <param name="rows">数量</param>
        /// <returns></returns>
        public virtual UgResult<BetSheetByAgent> GetBetSheetByAgent(long agentId, long sortNo, int rows)
        {
            // Uses the same paging as GetBetSheetBySort, scoped by agentId, which is a long as in
            // RegisterByAgent.
            var request = new GetBetSheetByAgent<UgResult<BetSheetByAgent>>(this.Setting)
            {
                AgentId = agentId,  SortNo = sortNo, Rows = rows
            };
            var result = request.Execute();
            return result;
        }

        #endregion
    }
}
