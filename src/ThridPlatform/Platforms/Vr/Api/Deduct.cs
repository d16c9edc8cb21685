/*
 * Handles a deduction pushed by the VR platform: the raw Data is decrypted and deserialized into a
 * DeductRequest and handed to Callback. The callback's Result is wrapped in a DeductResponse,
 * which is serialized to JSON, encrypted and returned as the Value of TResponse.
 */
using System;
using Lottery.Lib.Response;
using Lottery.Lib.Serializer;
using Lottery.ThridPlatform.Platforms.Vr.Dto;

namespace Lottery.ThridPlatform.Platforms.Vr.Api
{
    internal class Deduct<TResponse> : VrPlatformPushApiBase<global::Lottery.Api.IModel, TResponse, string>
        where TResponse : VrResult<string>, new()
    {
        public Deduct(VrSettings setting, string data) : base(setting, data)
        {
        }

        /// <summary>
        /// Must be set before Execute; it decides the outcome of each deduction.
        /// </summary>
        public Func<DeductRequest, Result> Callback { get; set; }

        public override TResponse Execute()
        {
            var r = new TResponse();
            try
            {
                var dataStr = VrDecrpt.Decrypt(Data);
                var req = dataStr.Deserialize<DeductRequest>();
                var resp = new DeductResponse { Result = new Result() };

                try
                {
                    var ret = Callback?.Invoke(req);
                    resp.Result.SetResult(ret);

                    // Only Code.Success maps to ErrorCode 0; every other code maps to 3.
                    if (ret.Code == Code.Success)
                    {
                        resp.ErrorCode = 0;
                    }
                    else
                    {
                        resp.ErrorCode = 3;
                    }
                }
                catch (Exception ex)
                {
                    // Callback exceptions stay inside the response, so the platform still receives
                    // an encrypted reply carrying ErrorCode 3 and the exception message.
                    resp.ErrorCode = 3;
                    resp.Result.SetCode(VrCode.CallbackError);
                    resp.Result.InnerMessage = "回调函数内部出错：" + ex.Message;
                }

                var respStr = resp.Serialize(DataType.Json, false);
                var enStr = VrEncrypt.Encrypt(respStr);
                r.Value = enStr;
            }
            catch (Exception ex)
            {
                // A failure to decrypt, parse or encrypt leaves Value unset and reports
                // FailServer, using the inner exception's message when there is one.
                r.SetCode(Code.FailServer);
                r.InnerMessage = ex.InnerException == null
                    ? ex.Message : ex.InnerException.Message;
            }

            return r;
        }
    }
}
