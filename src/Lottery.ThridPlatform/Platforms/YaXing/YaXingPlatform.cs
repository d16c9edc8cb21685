/*
 * Exposes the YaXing operations: register, login, deposit, withdraw, balance, transfer lookup and
 * bet records. Each method builds a request model, wraps it in a per-endpoint API object bound to
 * the shared Setting, and returns that object's Execute result unchanged. The constructor
 * validates the settings first. None of the methods catches exceptions or inspects the result.
 */
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaXing.Checker;
using Lottery.ThridPlatform.Platforms.YaXing.Api;
using Lottery.ThridPlatform.Platforms.YaXing.Dto;
using Lottery.Lib.Response;
using System;

namespace Lottery.ThridPlatform.Platforms.YaXing
{
    internal class YaXingPlatform : PlatformBase, IYaXingPlatform
    {
        protected YaXingSetting Setting
        {
            get;
            set;
        }
        /// <summary>
        /// A non-success check code throws a plain Exception carrying the checker's InnerMessage,
        /// so a bad configuration fails at construction rather than on the first call.
        /// </summary>
        internal YaXingPlatform(YaXingSetting settings)
        {
            Setting = settings;
            var rst = SettingChecker.Check(Setting);
            if (rst.Code != Code.Success)
            {
                throw new Exception(rst.InnerMessage);
            }
        }
        /// <summary>
        /// Builds a new YaXingSettingChecker on each access; the constructor uses it to validate
        /// Setting.
        /// </summary>
        protected override ISettingChecker SettingChecker => new YaXingSettingChecker();

        /// <summary>
        /// Agent always comes from Setting, so callers choose only the username and the currency,
        /// which defaults to CNY.
        /// </summary>
        public virtual Result<RegisterResponse> Register(string username, string currency = "CNY")
        {
            var api = new Register<Result<RegisterResponse>>(Setting)
            {
                Model = new RegisterRequest { Username = username, Currency = currency, Agent = Setting.Agent }
            };
            var response = api.Execute();
            return response;
        }

        /// <summary>
        /// The result is typed as a plain string; Gametype stays null on this request.
        /// </summary>
        public virtual Result<string> Login(string username, string language = "zh-cn")
        {
            var api = new Login<Result<string>>(Setting)
            {
                Model = new LoginRequest { Username = username, Language = language }
            };
            var response = api.Execute();
            return response;
        }

        public virtual Result<Response<TransferResponse>> TransferIn(string username, decimal amount, string serial)
        {
            // The serial sent is Setting.Channel + "deposit" + serial. For example, Channel "c1"
            // and serial "1001" give "c1deposit1001", so one caller serial maps to different
            // remote serials for deposits and withdrawals.
            var api = new TransferIn<Result<Response<TransferResponse>>>(Setting)
            {
                Model = new TransferRequest { Username = username, Amount = amount, Serial = Setting.Channel + "deposit" + serial }
            };

            var response = api.Execute();
            return response;
        }

        public virtual Result<Response<TransferResponse>> TransferOut(string username, decimal amount, string serial)
        {
            // Same as TransferIn but with the "withdraw" prefix; the same inputs give
            // "c1withdraw1001".
            var api = new TransferOut<Result<Response<TransferResponse>>>(Setting)
            {
                Model = new TransferRequest { Username = username, Amount = amount, Serial = Setting.Channel + "withdraw" + serial }
            };

            var response = api.Execute();
            return response;
        }

        public virtual Result<BalaceResponse> GetBalance(string username)
        {
            var api = new GetBalance<Result<BalaceResponse>>(Setting)
            {
                Model = new BalaceRequest { Username = username }
            };

            var response = api.Execute();
            return response;
        }

        /// <summary>
        /// Unlike TransferIn and TransferOut, this adds no channel or direction prefix, so the
        /// serial is sent exactly as given.
        /// </summary>
        public virtual Result<Response<TransferRecordResponse>> GetTranRecord(string username, string serial)
        {
            var api = new GetTransferRecord<Result<Response<TransferRecordResponse>>>(Setting)
            {
                Model = new TransferRecordRequest { Username = username, Serial = serial }
            };

            var response = api.Execute();
            return response;
        }

        /// <summary>
        /// Both times become "yyyy-MM-dd HH:mm:ss" text, which drops fractions of a second and any
        /// time-zone information. Paging defaults to page 1 with 200 rows.
        /// </summary>
        public virtual Result<BetRecordsResponse> GetBetRecords(DateTime starttime, DateTime endtime, int pageindex = 1, int pagesize = 200)
        {
            var api = new GetBetRecord<Result<BetRecordsResponse>>(Setting)
            {
                Model = new BetRecordsRequest { Starttime = starttime.ToString("yyyy-MM-dd HH:mm:ss"), EndTime = endtime.ToString("yyyy-MM-dd HH:mm:ss"), Pageindex = pageindex , PageSize = pagesize }
            };
            var response = api.Execute();
            return response;
        }

    }
}
