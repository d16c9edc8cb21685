/*
 * Wraps the CR remote API in typed operations: merchant login, member creation, deposits,
 * withdrawals, transaction and balance lookups, game launch and wager listing. Each public
 * operation first makes sure it holds a merchant token. If the caller passes a blank token, it
 * logs in with the configured merchant code and password. It then builds a request, runs it
 * through the matching API class and maps the raw response into an output DTO. If the first
 * response has respcode "0002", the code logs in again for a fresh token and repeats the request
 * once. The result's status comes from the last API call, or from the login when that login
 * failed.
 */
using System;
using System.Linq;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.CR.Api;
using Lottery.ThridPlatform.Platforms.CR.Dto;
using Lottery.ThridPlatform.Platforms.CR.Outer;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.CR.Checker;

 namespace Lottery.ThridPlatform.Platforms.CR
 {
    /// <summary>
    /// Instances come only from the internal constructor, which rejects settings that fail
    /// validation. The methods therefore read Setting fields such as Currency, Machine and Language
    /// directly, without checking them again.
    /// </summary>
    class CRPlatform : PlatformBase, ICRPlatform
    {
        protected CRSetting Setting { get; set; }

        /// <summary>
        /// A new checker is created on each read, and the constructor reads it once. Because the
        /// property is sealed, subclasses cannot override it.
        /// </summary>
        protected override sealed ISettingChecker SettingChecker
        {
            get
            {
                return new CRSettingChecker();
            }
        }

        /// <summary>
        /// The settings are stored first and then validated. A failed check throws a plain
        /// Exception carrying the checker's InnerMessage, so the caller never receives the object.
        /// </summary>
        internal CRPlatform(CRSetting settings)
        {
            this.Setting = settings;
            var checkSettingResult = SettingChecker.Check(this.Setting);
            if (checkSettingResult.Code != Code.Success)
            {
                throw new Exception(checkSettingResult.InnerMessage);
            }
        }

        /// <summary>
        /// Logs in as the merchant and returns the issued token through SetNewMerToken.
        /// CheckMerTokenNull calls this whenever a token is missing or must be refreshed. The
        /// timestamp is the current Unix time in milliseconds, sent as a string.
        /// </summary>
        public virtual Result<CROutput> AGLogin(string merCode, string merPwd)
        {
            var api = new AGLogin(this.Setting)
            {
                Model = new AGLoginReq()
                {
                    username = merCode,
                    password = merPwd,
                    timestamp = DateTimeOffset.Now.ToUnixTimeMilliseconds().ToString()
                }
            };
            var crResult = api.Execute();
            var output = new CROutput();
            // The CR response id, code and error are copied even when the call failed, so callers
            // can see why the login was refused.
            output.SetCRResp(crResult.Value.responeid, crResult.Value.respcode, crResult.Value.Error);
            // Only a successful login stores a token. CheckMerTokenNull checks both this status
            // and HasNewMerToken before taking it.
            if (crResult.Code == Code.Success)
            {
                output.SetNewMerToken(crResult.Value.token);
            }
            var result = new Result<CROutput>();
            // SetResult copies the status of the API call. Value is then replaced by the mapped
            // output instead of the raw login response.
            result.SetResult(crResult);
            result.Value = output;

            return result;
        }

        /// <summary>
        /// Registers a member under the configured currency. It uses the same token guard and
        /// single retry as every operation below it.
        /// </summary>
        public virtual Result<CROutput> CreateMember(string merToken, string username,string userPwd)
        {
            var result = new Result<CROutput>();

            // With a blank merToken, this logs in and writes the new token back through ref. A
            // failed login ends the call here with the login's status and output.
            this.CheckMerTokenNull(ref merToken,Setting, result);
            if (result.Code != Code.Success)
            {
                return result;
            }

            var crResult = CallCreateMember(merToken, username, userPwd);
            // Only respcode "0002" triggers a token refresh and retry. Any other code, success or
            // not, passes through unchanged.
            if (crResult.Value.respcode == "0002")
            {
                // RefreshMerToken forces a new login and overwrites result's status with the login
                // outcome. A failed refresh therefore returns that failure instead of the first
                // response.
                merToken = this.RefreshMerToken(this.Setting, result);
                if (result.Code != Code.Success)
                {
                    return result;
                }

                // The retry's response is used even if it returns "0002" again; there is no second
                // refresh.
                crResult = CallCreateMember(merToken, username, userPwd);
            }
            var output = new CROutput();
            output.SetCRResp(crResult.Value.responeid, crResult.Value.respcode, crResult.Value.Error);

            // The final status comes from whichever CreateMember call ran last, replacing the
            // Success that the token guard set.
            result.SetResult(crResult);
            result.Value = output;

            return result;
        }
        /// <summary>
        /// Sends one CreateMember request with a fresh timestamp. The retry logic lives in the
        /// caller, so each invocation is a single round trip.
        /// </summary>
        private Result<CreateMemberResp> CallCreateMember(string merToken, string username, string userPwd)
        {
            var api = new CreateMember(this.Setting)
            {
                Model = new CreateMemberReq
                {
                    method = "CreateMember",
                    memname = username,
                    password = userPwd,
                    currency = Setting.Currency,
                    token = merToken,
                    timestamp = DateTimeOffset.Now.ToUnixTimeMilliseconds().ToString()
                }
            };
            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// Credits amount to the member. payNo is sent as payno and is the key that ChkTransInfo
        /// later uses to find the transfer.
        /// </summary>
        public virtual Result<DepositOutput> Deposit(string merToken, string username, decimal amount, string payNo)
        {
            var result = new Result<DepositOutput>();

            this.CheckMerTokenNull(ref merToken, this.Setting, result);
            if (result.Code != Code.Success)
            {
                return result;
            }

            var crResult = CallDeposit(merToken, username, amount, payNo);
            if (crResult.Value.respcode == "0002")
            {
                merToken = this.RefreshMerToken(this.Setting, result);
                if (result.Code != Code.Success)
                {
                    return result;
                }

                crResult = CallDeposit(merToken, username, amount, payNo);
            }

            var output = new DepositOutput();
            output.SetCRResp(crResult.Value.responeid, crResult.Value.respcode, crResult.Value.Error);
            // When the response has no moneydata, CRRecordCode is left unset and no null
            // dereference occurs.
            if (crResult.Value.moneydata != null)
            {
                output.CRRecordCode = crResult.Value.moneydata.recid;
            }

            result.SetResult(crResult);
            result.Value = output;

            return result;
        }
        /// <summary>
        /// amount is sent via decimal.ToString(), which follows the current culture; for example,
        /// 100.5m goes out as "100.5" where the decimal separator is a dot.
        /// </summary>
        private Result<DepositResp> CallDeposit(string merToken, string username, decimal amount, string payNo)
        {
            var api = new Deposit(this.Setting)
            {
                Model = new DepositReq
                {
                    method = "Deposit",
                    memname = username,
                    amount = amount.ToString(),
                    payno = payNo,
                    token = merToken,
                    timestamp = DateTimeOffset.Now.ToUnixTimeMilliseconds().ToString()
                }
            };
            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// Debits the member, mirroring Deposit. The request has the same shape with method
        /// "Withdraw", and CRRecordCode is taken from moneydata when present.
        /// </summary>
        public virtual Result<WithdrawOutput> Withdraw(string merToken, string username, decimal amount, string payNo)
        {
            var result = new Result<WithdrawOutput>();

            this.CheckMerTokenNull(ref merToken, this.Setting, result);
            if (result.Code != Code.Success)
            {
                return result;
            }

            var crResult = CallWithdraw(merToken, username, amount, payNo);
            if (crResult.Value.respcode == "0002")
            {
                merToken = this.RefreshMerToken(this.Setting, result);
                if (result.Code != Code.Success)
                {
                    return result;
                }

                crResult = CallWithdraw(merToken, username, amount, payNo);
            }

            var output = new WithdrawOutput();
            output.SetCRResp(crResult.Value.responeid, crResult.Value.respcode, crResult.Value.Error);
            if (crResult.Value.moneydata != null)
            {
                output.CRRecordCode = crResult.Value.moneydata.recid;
            }

            result.SetResult(crResult);
            result.Value = output;

            return result;
        }
        private Result<WithdrawResp> CallWithdraw(string merToken, string username, decimal amount, string payNo)
        {
            var api = new Withdraw(this.Setting)
            {
                Model = new WithdrawReq
                {
                    method = "Withdraw",
                    memname = username,
                    amount = amount.ToString(),
                    payno = payNo,
                    token = merToken,
                    timestamp = DateTimeOffset.Now.ToUnixTimeMilliseconds().ToString()
                }
            };
            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// Looks up transfers by the payNo that was given to Deposit or Withdraw and returns each
        /// matching record as a TransDto.
        /// </summary>
        public virtual Result<ChkTransInfoOutput> ChkTransInfo(string merToken, string username, string payNo)
        {
            var result = new Result<ChkTransInfoOutput>();

            this.CheckMerTokenNull(ref merToken, this.Setting, result);
            if (result.Code != Code.Success)
            {
                return result;
            }

            var crResult = CallChkTransInfo(merToken, username, payNo);
            if (crResult.Value.respcode == "0002")
            {
                merToken = this.RefreshMerToken(this.Setting, result);
                if (result.Code != Code.Success)
                {
                    return result;
                }

                crResult = CallChkTransInfo(merToken, username, payNo);
            }

            var output = new ChkTransInfoOutput();
            output.SetCRResp(crResult.Value.responeid, crResult.Value.respcode, crResult.Value.Error);
            // Records stays null when the response has no transdata. Otherwise recid, id, pay,
            // gold and paycash map to CRRecordCode, CRRecordId, Pay, Amount and Balance.
            if (crResult.Value.transdata != null)
            {
                output.Records = crResult.Value.transdata.Select
                (
                    s => new TransDto 
                    {
                        CRRecordCode = s.recid,
                        CRRecordId = s.id,
                        Pay = s.pay,
                        Amount = s.gold,
                        Balance = s.paycash
                    }
                ).ToArray();
            }
            
            result.SetResult(crResult);
            result.Value = output;

            return result;
        }
        private Result<ChkTransInfoResp> CallChkTransInfo(string merToken, string username, string payNo)
        {
            // transidtype is fixed to "1", and payNo is sent in transid, so this lookup always
            // uses that id type.
            var api = new ChkTransInfo(this.Setting)
            {
                Model = new ChkTransInfoReq
                {
                    method = "ChkTransInfo",
                    memname = username,
                    transidtype = "1",
                    transid = payNo,
                    token = merToken,
                    timestamp = DateTimeOffset.Now.ToUnixTimeMilliseconds().ToString()
                }
            };
            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// Returns the member balance, which CR sends as a string and this method parses into a
        /// decimal.
        /// </summary>
        public virtual Result<ChkMemberBalanceOutput> ChkMemberBalance(string merToken, string username)
        {
            var result = new Result<ChkMemberBalanceOutput>();

            this.CheckMerTokenNull(ref merToken, this.Setting, result);
            if (result.Code != Code.Success)
            {
                return result;
            }

            var crResult = CallChkMemberBalance(merToken, username);
            if (crResult.Value.respcode == "0002")
            {
                merToken = this.RefreshMerToken(this.Setting, result);
                if (result.Code != Code.Success)
                {
                    return result;
                }

                crResult = CallChkMemberBalance(merToken, username);
            }

            var output = new ChkMemberBalanceOutput();
            output.SetCRResp(crResult.Value.responeid, crResult.Value.respcode, crResult.Value.Error);

            
            // TryParse follows the current culture. For example, "1250.75" yields 1250.75, while a
            // null or empty string fails the parse.
            var success = decimal.TryParse(crResult.Value.balance, out
                decimal balance);
            if (success)
            {
                output.Balance = balance;
                result.SetResult(crResult);
            }
            else
            {
                // On a parse failure the API status is not copied. The result is forced to Fail
                // with a message that includes the raw string, and Balance is set explicitly to
                // zero.
                output.Balance = decimal.Zero;
                result.SetCode(Code.Fail);
                result.InnerMessage = $"金额解析错误，原字符串={crResult.Value.balance}";
            }
            result.Value = output;

            return result;
        }
        private Result<ChkMemberBalanceResp> CallChkMemberBalance(string merToken, string username)
        {
            var api = new ChkMemberBalance(this.Setting)
            {
                Model = new ChkMemberBalanceReq
                {
                    method = "ChkMemberBalance",
                    memname = username,
                    token = merToken,
                    timestamp = DateTimeOffset.Now.ToUnixTimeMilliseconds().ToString()
                }
            };
            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// Requests a game entry URL for the member. It sends the player's IP along with the
        /// configured currency, device type and language.
        /// </summary>
        public virtual Result<LaunchGameOutput> LaunchGame(string merToken, string username, string userPwd, string userIp)
        {
            var result = new Result<LaunchGameOutput>();

            this.CheckMerTokenNull(ref merToken, this.Setting, result);
            if (result.Code != Code.Success)
            {
                return result;
            }

            var crResult = CallLaunchGame(merToken, username, userPwd,userIp);
            if (crResult.Value.respcode == "0002")
            {
                merToken = this.RefreshMerToken(this.Setting, result);
                if (result.Code != Code.Success)
                {
                    return result;
                }

                crResult = CallLaunchGame(merToken, username, userPwd, userIp);
            }

            var output = new LaunchGameOutput();
            output.SetCRResp(crResult.Value.responeid,crResult.Value.respcode,crResult.Value.Error);
            // GameUrl is copied whatever the status, so callers should check the result code
            // before using it.
            output.GameUrl = crResult.Value.launchgameurl;

            result.SetResult(crResult);
            result.Value = output;

            return result;
        }
        private Result<LaunchGameResp> CallLaunchGame(string merToken, string username, string userPwd, string userIp)
        {
            // isSSL is fixed to "N". The other launch options come from Setting or from the
            // arguments.
            var api = new LaunchGame(this.Setting)
            {
                Model = new LaunchGameReq
                {
                    method = "LaunchGame",
                    memname = username,
                    password = userPwd,
                    currency = Setting.Currency,
                    machine = Setting.Machine,
                    langx = Setting.Language,
                    isSSL = "N",
                    token = merToken,
                    remoteip = userIp,
                    timestamp = DateTimeOffset.Now.ToUnixTimeMilliseconds().ToString()
                }
            };
            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// Lists wagers between startTime and endTime one page at a time. page and settle are
        /// forwarded as strings, and TotalPage in the output tells callers how many pages exist.
        /// </summary>
        public virtual Result<AllWagerOutput> AllWager(string merToken, DateTime startTime, DateTime endTime, int page, int settle)
        {
            var result = new Result<AllWagerOutput>();

            this.CheckMerTokenNull(ref merToken, this.Setting, result);
            if (result.Code != Code.Success)
            {
                return result;
            }

            var crResult = CallAllWager(merToken, startTime,endTime,page,settle);
            if (crResult.Value.respcode == "0002")
            {
                merToken = this.RefreshMerToken(this.Setting, result);
                if (result.Code != Code.Success)
                {
                    return result;
                }

                crResult = CallAllWager(merToken, startTime, endTime, page, settle);
            }

            var output = new AllWagerOutput();
            output.SetCRResp(crResult.Value.responeid, crResult.Value.respcode, crResult.Value.Error);
            // The paging fields and wagers are filled only on success, so a failed call leaves
            // TotalPage, PageIndex and Wagers unset.
            if (crResult.Code == Code.Success)
            {
                output.TotalPage = crResult.Value.wager_totalpage;
                output.PageIndex = crResult.Value.page;
                if (crResult.Value.wager_data != null)
                {
                    // GetGTypeName and GetResultName add display labels beside the raw codes,
                    // which GType and Result keep unchanged.
                    output.Wagers = crResult.Value.wager_data.Select
                    (
                        s => new WagerDto
                        {
                            Id = s.id,
                            Username = s.username,
                            MId = s.mid,
                            GType = s.gtype,
                            GTypeName = GetGTypeName(s.gtype),
                            WType = s.wtype,
                            RType = s.rtype,
                            Odds = s.odds,
                            IP = s.IP,
                            Gold = s.gold,
                            MembersVGold = s.members_vgold,
                            IORatio = s.ioratio,
                            WinGold = s.wingold,
                            AddDate = s.adddate,
                            ResultDate = s.resultdate,
                            Result = s.result,
                            ResultName = GetResultName(s.result)

                        }
                    ).ToArray();
                }
            }
            result.SetResult(crResult);
            result.Value = output;

            return result;
        }
        private Result<AllWagerResp> CallAllWager(string merToken, DateTime startTime, DateTime endTime, int page, int settle)
        {
            // Both dates are formatted as "yyyy-MM-dd HH:mm:ss" in 24-hour form with no offset.
            // The caller's DateTime values are therefore sent in whatever zone they already
            // represent.
            var api = new AllWager(this.Setting)
            {
                Model = new AllWagerReq
                {
                    method = "ALLWager",
                    token = merToken,
                    dateStart = startTime.ToString("yyyy-MM-dd HH:mm:ss"),
                    dateEnd = endTime.ToString("yyyy-MM-dd HH:mm:ss"),
                    page = page.ToString(),
                    settle = settle.ToString(),
                    langx = Setting.Language,
                    timestamp = DateTimeOffset.Now.ToUnixTimeMilliseconds().ToString()
                }
            };
            var result = api.Execute();
            return result;
        }
        /// <summary>
        /// A non-blank token sets result to Success and is left untouched; a blank one triggers a
        /// merchant login. The T constraint lets the method create an output and copy the login
        /// response into it, so an early return still carries CR's response fields.
        /// </summary>
        private void CheckMerTokenNull<T>(ref string merToken, CRSetting setting,Result<T> result) where T : CROutput,new()
        {
            if (!string.IsNullOrWhiteSpace(merToken))
            {
                result.SetCode(Code.Success);
                return;
            }
            // The credentials come from the setting argument, which every caller passes as
            // this.Setting.
            var refreshResult = AGLogin(setting.MerchantCode, setting.MerchantPwd);
            // A login that succeeds without a new token leaves merToken blank while result still
            // reports the login's success.
            if (refreshResult.Code == Code.Success && refreshResult.Value.HasNewMerToken)
            {
                merToken = refreshResult.Value.NewMerToken;
            }

            // result takes the login's status, which callers check to decide whether to stop.
            result.SetResult(refreshResult);
            // Value becomes a new T filled from the login output via Clone. On the normal path,
            // the calling operation replaces it again with its own mapped output.
            result.Value = new T();
            result.Value.Clone(refreshResult.Value);            
        }
        /// <summary>
        /// Passing an empty token makes CheckMerTokenNull always log in. This returns either a new
        /// token, or an empty string with result carrying the login failure.
        /// </summary>
        private string RefreshMerToken<T>(CRSetting setting,Result<T> result) where T : CROutput, new()
        {
            var merToken = "";
            this.CheckMerTokenNull(ref merToken, setting, result);
            return merToken;
        }

        /// <summary>
        /// Maps each listed two-letter CR game type code to a Chinese label for WagerDto.GTypeName.
        /// </summary>
        private string GetGTypeName(string gtype)
        {
            switch (gtype)
            {
                case "FT": return "足球";
                case "BK": return "篮球/美足";
                case "TN": return "网球";
                case "BS": return "棒球";
                case "OP": return "其他";
                case "VF": return "虚拟足球";
                case "SK": return "台球";
                case "MT": return "跨球类过关";
                case "FS": return "冠军";
                case "VB": return "排球";
                // Unlisted codes, and null, fall through to default and are returned unchanged, so
                // unrecognised game types still show their raw code.
                default: return gtype;
            }
        }

        /// <summary>
        /// Maps a wager's result code to a Chinese label for WagerDto.ResultName. The first case
        /// matches the string "0", not a number.
        /// </summary>
        private string GetResultName(string result)
        {
            switch (result)
            {
                case "0": return "未有结果";
                case "L": return "输";
                case "W": return "赢";
                case "P": return "合";
                case "D": return "取消";
                case "A": return "还原";
                // As with game types, any unlisted code, including null, comes back unchanged.
                default: return result;
            }
        }
    }
 }
