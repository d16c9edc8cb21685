/*
 * Wraps the ShaBa API with one method per remote action. Each method fills a request whose
 * Platform is "AIO" and whose Method names the action, hands it to a dedicated client built from
 * the shared settings, and returns that client's Execute result unchanged. The settings are
 * checked once, in the constructor, before any client can be built from them.
 */
using System;
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.ShaBa.Api;
using Lottery.ThridPlatform.Platforms.ShaBa.Checker;
using Lottery.ThridPlatform.Platforms.ShaBa.Dto;

namespace Lottery.ThridPlatform.Platforms.ShaBa
{
    internal class ShaBaPlatform : PlatformBase, IShaBaPlatform
    {
        protected ShaBaSetting Setting { get; set; }

        /// <summary>
        /// The settings are stored first because the check reads this.Setting. Any code other than
        /// Code.Success throws with the checker's InnerMessage, so no instance survives with
        /// settings that failed validation.
        /// </summary>
        internal ShaBaPlatform(ShaBaSetting settings)
        {
            this.Setting = settings;
            var result = SettingChecker.Check(this.Setting);
            if (result.Code != Code.Success)
            {
                throw new Exception(result.InnerMessage);
            }
        }

        /// <summary>
        /// A new ShaBaSettingChecker is created on every access to this override of the base
        /// checker hook.
        /// </summary>
        protected override ISettingChecker SettingChecker => new ShaBaSettingChecker();

        /// <summary>
        /// Sends the "register" action synchronously; success or failure is whatever Regist.Execute
        /// places in the returned Result.
        /// </summary>
        public virtual Result<Response<RegistResponse>> Regist(string userName, string password)
        {
            var client = new Regist<Result<Response<RegistResponse>>>(this.Setting)
            {
                Model = new Request
                {
                    Platform = "AIO",
                    Method = "register",
                    Username = userName,
                    Password = password
                }
            };
            var result = client.Execute();
            return result;
        }

        /// <summary>
        /// Sends the "login" action and returns a plain string result; device is passed through as
        /// given, and is 0 when omitted.
        /// </summary>
        public virtual Result<string> GetGameUrl(string userName, string password, int device = 0)
        {
            var client = new GetGameUrl<Result<string>>(this.Setting)
            {
                Model = new GetGameUrlRequest
                {
                    Platform = "AIO",
                    Method = "login",
                    Username = userName,
                    Password = password,
                    Device = device
                }
            };
            var result = client.Execute();
            return result;
        }
        /// <summary>
        /// Recharge and Withdraw share the Transfer client and TransferRequest and differ only in
        /// Method ("put" here, "get" in Withdraw), so the direction of funds rests on that one
        /// value.
        /// </summary>
        public virtual Result<Response<TransferResponse>> Recharge(string userName, string password, decimal amount, string orderid)
        {
            var client = new Transfer<Result<Response<TransferResponse>>>(this.Setting)
            {
                Model = new TransferRequest
                {
                    Platform = "AIO",
                    Method = "put",
                    Username = userName,
                    Password = password,
                    Orderid = orderid,
                    Amount = amount
                }
            };
            var result = client.Execute();
            return result;
        }
        public virtual Result<Response<TransferResponse>> Withdraw(string userName, string password, decimal amount, string orderid)
        {
            var client = new Transfer<Result<Response<TransferResponse>>>(this.Setting)
            {
                Model = new TransferRequest
                {
                    Platform = "AIO",
                    Method = "get",
                    Username = userName,
                    Password = password,
                    Orderid = orderid,
                    Amount = amount
                }
            };
            var result = client.Execute();
            return result;
        }
        /// <summary>
        /// Uses the same Request model as Regist with the "balance" action and returns the amount
        /// as a decimal.
        /// </summary>
        public virtual Result<decimal> GetBalance(string userName, string password)
        {
            var client = new GetBalance<Result<decimal>>(this.Setting)
            {
                Model = new Request()
                {
                    Platform = "AIO",
                    Method = "balance",
                    Username = userName,
                    Password = password
                }
            };
            var result = client.Execute();
            return result;
        }
        /// <summary>
        /// Platform is fixed to "AIO" while Type only defaults to it. For example, GetRecords(s, e,
        /// 2) asks for page 2 with status 0 and type "AIO".
        /// </summary>
        public virtual Result<Response<GetRecordsResponse>> GetRecords(long start, long end, int page = 1, int status = 0, string type = "AIO")
        {
            var client = new GetRecord<Result<Response<GetRecordsResponse>>>(this.Setting)
            {
                Model = new GetRecordsRequest()
                {
                    Platform = "AIO",
                    Method = "raw",
                    Start = start,
                    End = end,
                    Page = page,
                    Status = status,
                    Type = type
                }
            };
            var result = client.Execute();
            return result;
        }
    }
}
