/*
 * Sends a transfer-out request for a member to the YaXing service and returns the parsed reply. It
 * differs from TransferIn only in the TransferOut path and its message texts. It uses the same
 * TransferRequest model, CheckTransferRequest validation, query shape and reply type. The base
 * class's Get carries the query to the URL built from the shared setting. Execute returns only for
 * a reply with State 0 and a non-null Value; every other outcome throws a plain Exception.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaXing.Checker;
using Lottery.ThridPlatform.Platforms.YaXing.Dto;
using Newtonsoft.Json;
using System;
using Lottery.Lib.Extentions;

namespace Lottery.ThridPlatform.Platforms.YaXing.Api
{
    /// <summary>
    /// 额度转出
    /// GET ApiUrl/{Channel}/TransferOut?username=&amp;amount=&amp;serial=
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    class TransferOut<TResponse> : YaXingPlatformApiBase<IModel, TResponse>
        where TResponse : Result<Response<TransferResponse>>, new()
    {
        public TransferRequest Model = null;

        public TransferOut(YaXingSetting setting) : base(setting) { }

        protected IModelChecker ModelChecker
        {
            get { return new CheckTransferRequest(); }
        }
        protected override string Url
        {
            get { return Setting.ApiUrl + "/" + Setting.Channel + "/TransferOut"; }
        }
        public override TResponse Execute()
        {
            TResponse result = new TResponse();
            Result r = ModelChecker.Check(Model);
            if (r.Code != Code.Success)
            {
                result.SetResult(r);
                throw new Exception(r.InnerMessage);
            }
            // With Username "u1", Amount 50 and Serial "s2" this builds
            // "username=u1&amount=50&serial=s2", with the values joined as they stand.
            string req = "username=" + Model.Username + "&amount=" + Model.Amount + "&serial=" + Model.Serial;
            string content = Get(req);
            if (content.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "没有返回任何信息";
                throw new Exception(result.InnerMessage);
            }

            // A JSON body of null deserializes to null, which the next check turns into an
            // exception.
            var r1 = JsonConvert.DeserializeObject<Response<TransferResponse>>(content);
            if (r1 == null)
            {
                result.InnerMessage = "返回的json数据为空";
                throw new Exception(result.InnerMessage);
            }
            if (r1.State != 0)
            {
                result.InnerMessage = "亚星视讯转出返回错误：" + r1.Message;
                throw new Exception(r1.Message);
            }
            if (r1.Value == null)
            {
                result.InnerMessage = "亚星视讯转出返回result错误：" + r1.Message;
                throw new Exception(r1.Message);
            }
            result.InnerMessage = r1.Message;

            // Value keeps the whole Response wrapper, as in TransferIn, so State and Message reach
            // the caller together with the TransferResponse.
            result.Value = r1;
            result.SetCode(Code.Success);
            return result;
        }
    }
}
