/*
 * Moves money into a member's YaBo account through "/transferIn". After CheckTransferRequest
 * accepts Model, the body carries the user name, amount and an orderNo of the form
 * "MemberId:OrderId", plus the member's name, password, device type and ip. Unlike the
 * order-status and login calls, it passes the raw OrderId as Post's second argument instead of a
 * timestamp. The reply is parsed into Response<TransferInResponse> and accepted only when its Code
 * is "1000"; any other outcome throws.
 */
using Lottery.Api.Http;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaBo.Checker;
using Lottery.ThridPlatform.Platforms.YaBo.Dto;
using Newtonsoft.Json;
using System;
namespace Lottery.ThridPlatform.Platforms.YaBo.Api
{
    class TransferIn<TResponse> : YaBoPlatformApiBase<Lottery.Api.IModel, TResponse>
      where TResponse : Result<Response<TransferInResponse>>, new()
    {        
        protected override string Url => this.Setting.ApiUrl + "/transferIn";

        /// <summary>
        /// Same request type as TransferOut. Money is an int, so transactionAmount is always sent
        /// as a whole number.
        /// </summary>
        public TransferRequest Model = null;

        public TransferIn(YaBoSetting setting)
            : base(setting)
        {

        }

        /// <summary>
        /// A fresh CheckTransferRequest is built on each access.
        /// </summary>
        protected IModelChecker ModelChecker
        {
            get
            {
                return new CheckTransferRequest();
            }
        }
        public override TResponse Execute()
        {
            TResponse t = new TResponse();
            Result checkResult = this.ModelChecker.Check(this.Model);
            if (checkResult.Code != Code.Success)
            {
                t.SetResult(checkResult);
                throw new Exception(checkResult.InnerMessage);
            }
            // orderNo example: MemberId "u7" and OrderId "T100" give "u7:T100". userName still
            // carries the bare MemberId.
            var obj = new { userName = this.Model.MemberId, transactionAmount = this.Model.Money, orderNo = this.Model.MemberId + ":" + this.Model.OrderId, name = this.Model.MemberName, password = Model.MemberPwd, deviceType = Model.DeviceType, ip = this.Model.MemberIp };
            var data = JsonConvert.SerializeObject(obj);

            // The second argument is the plain OrderId ("T100"), not the colon-joined orderNo.
            var result = this.Post(data, this.Model.OrderId);
            if (result.IsNullOrWhiteSpace())
            {
                t.InnerMessage = "没有返回任何信息";
                throw new Exception(t.InnerMessage);
            }

            Response<TransferInResponse> response = JsonConvert.DeserializeObject<Response<TransferInResponse>>(result);
            if (response == null)
            {
                t.InnerMessage = "返回的json数据为空";
                throw new Exception(t.InnerMessage);
            }
            t.InnerMessage = response.Msg;
            t.Value = response;
            // A reply that parses but carries a Code other than "1000" throws with the platform's
            // Msg.
            if (response.Code != "1000")
            {
                throw new Exception(response.Msg);
            }
            t.SetCode(Code.Success);
            return t;
        }
    }
}
