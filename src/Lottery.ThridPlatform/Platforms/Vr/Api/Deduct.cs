/*
 * Handles an inbound deduction notice. The raw form value given to the constructor is URL-decoded,
 * deserialized into a DeductRequest and handed to the Callback delegate. The callback's Result is
 * turned into a dictionary, serialized, encrypted and URL-encoded into the response Value.
 * Callback must be set before Execute is called; otherwise the response Value carries an encrypted
 * errorCode of 1060 instead.
 */
using System;
using System.Web;

using Lottery.ThridPlatform.Util;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Vr.Checker;
using Lottery.ThridPlatform.Platforms.Vr.Crypto;
using Lottery.ThridPlatform.Platforms.Vr.Dto;

using Lottery.Api;
using Lottery.Api.Http;
using Lottery.Lib.Serializer;
using Lottery.Lib.Response;
using Lottery.Lib.Security.Crypto;
using Lottery.Lib.Extentions;

namespace Lottery.ThridPlatform.Platforms.Vr.Api
{
    /// <summary>
    /// 扣款通知
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    internal class Deduct<TResponse> : VrPlatformApiBase<IModel, TResponse>
       where TResponse : Result<string>, new()
    {
        public Deduct(VrSettings setting, string data) : base(setting)
        {
            _data = data;
        }
        /// <summary>
        /// Kept in its encoded form; decoding happens on each read of Data.
        /// </summary>
        string _data = string.Empty;
        /// <summary>
        /// Supplies the outcome for a parsed notice; any exception it throws is caught by Execute
        /// and reported as FailServer.
        /// </summary>
        public Func<DeductRequest, Result> Callback { get; set; }


        protected string Data
        {
            get { return HttpUtility.UrlDecode(_data); }
        }

        public override TResponse Execute()
        {

            TResponse response = new TResponse();
            try
            {
                string params_value = Data;
                // Blank or whitespace input returns early with only InnerMessage set, before any
                // deserialization.
                if (string.IsNullOrWhiteSpace(params_value))
                {
                    response.InnerMessage = $"“params_value”属性值不能为空";
                    return response;
                }

                DeductRequest request = SerializerProvider.Deserialize<DeductRequest>(params_value);

                if (Callback != null)
                {
                    Result result = Callback(request);
                    var data = result.ToDictionary(false, true);
                    var dataStr = SerializerProvider.Serialize(data);
                    var encryptStr = VrEncrypt.Encrypt(dataStr);
                    response.Value = HttpUtility.UrlEncode(encryptStr);
                    response.SetCode(Code.Success);
                    return response;
                }
                response.InnerMessage = "没有回调方法";
                // Example: CallbackError.CodeId is "1060", so the plaintext encrypted here is
                // errorCode=1060.
                response.Value = HttpUtility.UrlEncode(VrEncrypt.Encrypt($"errorCode={VrCode.CallbackError.CodeId}"));
            }
            catch (Exception e)
            {
                response.SetCode(Code.FailServer);
                // Prefers the inner exception's message, so a wrapped deserialization or callback
                // error shows its root cause.
                response.InnerMessage = e.InnerException == null ? e.Message : e.InnerException.Message;
            }
            return response;
        }
    }
}
