/*
 * Offers the ShaBaNew operations as one facade over separate API classes: register, login,
 * balance, transfers in and out, transfer status, bet records and version keys. The constructor
 * stores the setting and validates it with ShaBaNewSettingChecker, throwing on failure, so an
 * instance exists only with a setting that passed. Each method builds a request model from the
 * stored Setting plus its arguments, assigns it to a new API object and returns that object's
 * Execute result unchanged. Exceptions thrown inside Execute, as GetBalance does on every failure
 * it detects, therefore reach the caller.
 */
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.ShaBaNew.Api;
using Lottery.ThridPlatform.Platforms.ShaBaNew.Checker;
using Lottery.ThridPlatform.Platforms.ShaBaNew.Dto;
using System;
using System.Net.Http;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew
{

    internal class ShaBaNewPlatform : PlatformBase , IShaBaNewPlatform
    {
        protected ShaBaNewSetting Setting { get; set; }
        /// <summary>
        /// Setting must be assigned before the check, because the check reads the stored property;
        /// a failure throws with the checker's message.
        /// </summary>
        internal ShaBaNewPlatform(ShaBaNewSetting settings)
        {
            Setting = settings;
            var check = SettingChecker.Check(Setting);
            if (check.Code != Code.Success)
                throw new Exception(check.InnerMessage);
        }

        /// <summary>
        /// A fresh checker per access costs only an allocation, since the checker has no fields.
        /// </summary>
        protected override ISettingChecker SettingChecker => new ShaBaNewSettingChecker();

        public virtual Result<ShaBaNew.Dto.Response> Register(string userName)
        {

            // userName fills both Vendor_member_id and Username, and Username is the one field
            // CheckRegisterRequest requires; the currency, odds type and transfer limits all come
            // from Setting.
            var api = new Register<Result<ShaBaNew.Dto.Response>>(Setting)
            {
                Model = new RegisterRequest()
                {
                    Vendor_id = Setting.Vendor_id,
                    Vendor_member_id = userName,
                    OperatorId = Setting.OperatorId,
                    Username = userName,
                    Oddstype = Setting.Oddstype,
                    Currency = Setting.Currency,
                    Maxtransfer = Setting.Maxtransfer,
                    Mintransfer = Setting.Mintransfer
                }
            };
            var exe = api.Execute();
            return exe;
        }


        /// <summary>
        /// platform is passed through unchanged as LoginRequest.Platform and defaults to 1.
        /// </summary>
        public virtual Result<string> Login(string userName , int platform = 1)
        {
            var api = new Login<Result<string>>(Setting)
            {
                Model = new LoginRequest
                {
                    Vendor_id = Setting.Vendor_id,
                    Vendor_member_id = userName,
                    Platform = platform
                }
            };
            var exe = api.Execute();
            return exe;
        }


        /// <summary>
        /// userName goes into the plural Vendor_member_ids field, which GetBalance sends as
        /// vendor_member_ids; only the first returned balance is surfaced.
        /// </summary>
        public virtual Result<BalanceResponse> GetBalance(string userName , int wallet_id = 1)
        {
            var api = new GetBalance<Result<ShaBaNew.Dto.BalanceResponse>>(Setting)
            {
                Model = new BalanceRequest()
                {
                    Vendor_id = Setting.Vendor_id,
                    Vendor_member_ids = userName,
                    Wallet_id = wallet_id
                }
            };
            var exe = api.Execute();
            return exe;
        }

        /// <summary>
        /// TransferIn sends Direction 1 and TransferOut sends 0; otherwise the two build identical
        /// requests, and Currency always comes from Setting.
        /// </summary>
        public virtual Result<Response<TransferResponse>> TransferIn(string userName, decimal amount, string transId ,  int wallet_id = 1)
        {

            var api = new TransferIn<Result<Response<ShaBaNew.Dto.TransferResponse>>>(Setting)
            {
                Model = new ShaBaNew.Dto.TransferRequest()
                {
                    Vendor_id = Setting.Vendor_id,
                    Vendor_member_id = userName,
                    Vendor_trans_id = transId,
                    Amount = amount,
                    Currency = Setting.Currency,
                    Direction = 1,
                    Wallet_id = wallet_id
                }
            };
            var exe = api.Execute();
            return exe;
        }

        public virtual Result<Response<TransferResponse>> TransferOut(string userName, decimal amount, string transId , int wallet_id = 1)
        {

            var api = new TransferOut<Result<Response<ShaBaNew.Dto.TransferResponse>>>(Setting)
            {
                Model = new ShaBaNew.Dto.TransferRequest()
                {
                    Vendor_id = Setting.Vendor_id,
                    Vendor_member_id = userName,
                    Vendor_trans_id = transId,
                    Amount = amount,
                    Currency = Setting.Currency,
                    Direction = 0,
                    Wallet_id = wallet_id
                }
            };
            var exe = api.Execute();
            return exe;
        }

        /// <summary>
        /// transId is sent as Vendor_trans_id, the same field TransferIn and TransferOut fill from
        /// their transId argument.
        /// </summary>
        public virtual Result<TransferStatusResponse> GetTranStatus(string transId , int wallet_id = 1)
        {

            var api = new GetTransferStatus<Result<ShaBaNew.Dto.TransferStatusResponse>>(Setting)
            {
                Model = new TransferStatusRequest()
                {
                    Vendor_id = Setting.Vendor_id,
                    Vendor_trans_id = transId,
                    Wallet_id = wallet_id
                }
            };
            var exe = api.Execute();
            return exe;
        }

        /// <summary>
        /// timeType defaults to 2 and is passed through as Time_type; the dates are passed as
        /// DateTime with no conversion here.
        /// </summary>
        public virtual Result<BetRecordsResponse> GetBetRecords(DateTime startDate, DateTime endDate, int timeType = 2)
        {
            var api = new GetBetRecord<Result<ShaBaNew.Dto.BetRecordsResponse>>(Setting)
            {
                Model = new BetRecordsRequest() { 
                    Vendor_id = Setting.Vendor_id,
                    Start_date = startDate,
                    End_date = endDate,
                    Time_type = timeType
                }
            };
            var exe = api.Execute();
            return exe; 
        }

        /// <summary>
        /// version is sent as Version_key; GetVersionKeyByDate returns a long, the same type this
        /// method takes.
        /// </summary>
        public virtual Result<BetRecordsResponse> GetBetRecordByVersion(long version)
        {
            var api = new GetBetRecordByVersion<Result<ShaBaNew.Dto.BetRecordsResponse>>(Setting)
            {
                Model = new BetRecordByVersionRequest()
                {
                    Vendor_id = Setting.Vendor_id,
                    Version_key = version
                }
            };
            var exe = api.Execute();
            return exe;
        }


        public virtual Result<long> GetVersionKeyByDate(DateTime date)
        {
            var api = new GetVersionKeyByDate<Result<long>>(Setting)
            {
                Model = new VersionKeyByDateRequest()
                {
                    Vendor_id = Setting.Vendor_id,
                    Winlost_date = date
                }
            };
            var exe = api.Execute();
            return exe;
        }
         
    }
     
}
