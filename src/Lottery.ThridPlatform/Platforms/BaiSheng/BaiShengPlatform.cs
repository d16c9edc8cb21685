/*
 * Acts as a facade over the BaiSheng API classes. Each public method builds one request model from
 * its arguments plus the stored settings, assigns it to a fresh API object and returns that
 * object's Execute result. Settings are validated once in the constructor, so later calls can rely
 * on them. Each method fixes its own action code in the model. The transfer calls and the status
 * query all build the order id the same way, so one transfer is matched only if they receive the
 * same account and orderid.
 */
using Lottery.Lib.Response;
using System;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.BaiSheng.Api;
using Lottery.ThridPlatform.Platforms.BaiSheng.Dto;

namespace Lottery.ThridPlatform.Platforms.BaiSheng
{
    internal class BaiShengPlatform : PlatformBase, IBaiShengPlatform
    {
        protected BaiShengSetting Setting { get; set; }
        /// <summary>
        /// Throws if BaiShengSettingChecker rejects the settings, so no instance exists with
        /// settings that fail that check.
        /// </summary>
        internal BaiShengPlatform(BaiShengSetting settings)
        {
            this.Setting = settings;
            var res = SettingChecker.Check(Setting);
            if (res.Code != Code.Success)
            {
                throw new Exception(res.InnerMessage);
            }
        }
        protected override ISettingChecker SettingChecker
        {
            get
            {
                return new BaiShengSettingChecker();
            }
        }

        /// <summary>
        /// The player is registered with Money "0" and Switch_lang "1". The sub-channel and server
        /// type come from settings, not from the caller.
        /// </summary>
        public virtual Result<string> Login(string account, string userName, long timestamp,string lang = "cn")
        {
            var api = new Api.Login<Result<string>>(Setting)
            {
                Model = new LoginRequest
                {
                    Timestamp = timestamp,
                    Action = "1",
                    Account = account,
                    Money = "0",
                    Nickname= userName,
                    Sub_channel_id = Setting.Sub_channel_id,
                    Server_type = Setting.Server_type,
                    Lang = lang,
                    Switch_lang = "1"
                }
            };
            var rtn = api.Execute();
            return rtn;
        }

        /// <summary>
        /// Order_id is Setting.Agent + orderid + account; with agent A1, orderid 1001 and account
        /// u9 it becomes A11001u9.
        /// </summary>
        public virtual Result<TransferInResponse> TransferIn(string account, long timestamp, string orderid, decimal money, string money_type = "RMB")
        {
            var api = new Api.TransferIn<Result<TransferInResponse>>(Setting)
            {
                Model = new TransferRequest
                {
                    Action = "2",
                    Timestamp = timestamp,
                    Account = account,
                    Money = money,
                    Money_type = money_type,
                    Order_id = Setting.Agent + orderid + account
                }
            };
            var rtn = api.Execute();
            return rtn;

        }

        /// <summary>
        /// Builds the same model shape as TransferIn; only the action code and the API class
        /// differ.
        /// </summary>
        public virtual Result<TransferOutResponse> TransferOut(string account, long timestamp, string orderid, decimal money, string money_type = "RMB")
        {
            var api = new Api.TransferOut<Result<TransferOutResponse>>(Setting)
            {
                Model = new TransferRequest
                {
                    Action = "20",
                    Timestamp = timestamp,
                    Account = account,
                    Money =  (money),
                    Money_type = money_type,
                    Order_id = Setting.Agent + orderid + account
                }
            };
            var rtn = api.Execute();
            return rtn;

        }

        /// <summary>
        /// The order id is rebuilt with the same concatenation as the transfers, so callers pass
        /// their raw orderid, not the prefixed one.
        /// </summary>
        public virtual Result<TransferStatusResponse> GetTransferStatus(string account, long timestamp, string orderid)
        {
            var api = new GetTransferStatus<Result<TransferStatusResponse>>(Setting)
            {
                Model = new TransferStatusRequest
                {
                    Action = "5",
                    Account = account,
                    Timestamp = timestamp,
                    Order_id = Setting.Agent + orderid + account
                }
            };
            var rtn = api.Execute();
            return rtn;

        }

        public virtual Result<BalaceResponse> GetBalace(string account, long timestamp,string money_type= "RMB")
        {
            var api = new GetBalace<Result<BalaceResponse>>(Setting)
            {
                Model = new BalaceRequest
                {
                    Action = "6",
                    Account = account,
                    Timestamp = timestamp,
                    Money_type = money_type
                }
            };
            var rtn = api.Execute();
            return rtn;
        }

        /// <summary>
        /// beginTime and endTime go straight into the request's StartTime and EndTime as longs.
        /// </summary>
        public virtual Result<BetRecords> GetBetRecords(long timestamp, long beginTime , long endTime, string money_type = "RMB")
        {
            var api = new GetBetRecord<Result<BetRecords>>(Setting)
            {
                Model = new BetRecordsRequest
                {
                    Action = "9",
                    Timestamp = timestamp,
                    StartTime = beginTime,
                    EndTime = endTime,
                    Money_type = money_type
                }
            };
            var rtn = api.Execute();
            return rtn;
        }
    }
}
