/*
 * Provides the shared plumbing for VR API calls. The outer base holds the settings and hands out a
 * serializer, an encryptor and a decryptor keyed with the merchant key. The POST base adds a fixed
 * flow: check the model, encrypt it into a data field, post it with version and id, then decrypt
 * the reply into TValue. Subclasses supply only a checker and a URL.
 */
using System;
using System.Web;
using System.Collections.Generic;
using Lottery.Api.Http;
using Lottery.ThridPlatform.Platforms.Vr.Crypto;
using Lottery.Lib.Response;
using Lottery.Lib.Security.Crypto;
using Lottery.Lib.Extentions;
using Lottery.Lib.Serializer;
using Lottery.ThridPlatform.Util;
using Lottery.Api;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.Vr
{
    internal abstract class VrPlatformApiBase<TRequest, TResponse> : PlatformApiBase<TRequest, TResponse>
        where TRequest : IModel
        where TResponse : Result, new()
    {
        protected VrPlatformApiBase(VrSettings setting)
        {
            Setting = setting;
        }

        protected VrSettings Setting { get; set; }

        protected ISerializerProvider SerializerProvider
        {
            get { return new SerializerProvider(); }
        }

        protected IEncrypt VrEncrypt
        {
            // Each access builds a new instance, so no cipher object is shared between calls.
            get { return new VrEncrypt(Setting.Key); }
        }

        protected IDecrpt VrDecrpt
        {
            get { return new VrDecrpt(Setting.Key); }
        }
    }

    internal abstract class VrPlatformPostApiBase<TRequest, TResponse, TValue> : VrPlatformApiBase<TRequest, TResponse>
        where TRequest : IModel
        where TResponse : Result<TValue>, new()
    {
        protected abstract IModelChecker ModelChecker { get; }
        protected abstract string Url { get; }
        public VrPlatformPostApiBase(VrSettings setting) : base(setting)
        {
        }

        protected string Data
        {
            get
            {
                // The model becomes a dictionary, then serialized text, then ciphertext under the
                // merchant key. URL-encoding comes last so the ciphertext can travel as a form
                // value.
                var data = base.Model.ToDictionary(false, true);
                var dataStr = SerializerProvider.Serialize(data);
                var encryptStr = VrEncrypt.Encrypt(dataStr);
                return HttpUtility.UrlEncode(encryptStr); 
            }
        }

        public override TResponse Execute()
        {
            TResponse response = new TResponse();
            try
            {
                // A rejected model returns before any network call, carrying the checker's result
                // as is.
                var result = ModelChecker.Check(Model);
                if (result.Code != Code.Success)
                {
                    response.SetResult(result);
                    return response;
                }
                // SortedDictionary orders the fields by key, so they are sent as data, id,
                // version.
                var param = new SortedDictionary<string, string>()
                {
                    { "version",Setting.Version},
                    { "id",Setting.Id},
                    { "data",this.Data},
                };
                var s = HttpPost.Post(Url, param);
                // The reply must be Base64 ciphertext; otherwise decryption throws and the call
                // ends in the FailServer branch.
                var value = VrDecrpt.Decrypt(s);
                if (!value.IsNullOrWhiteSpace())
                {
                    response.Value = SerializerProvider.Deserialize<TValue>(value);
                    response.SetCode(Code.Success);
                    return response;
                }
                // If decryption yields only whitespace, the raw reply is kept in InnerMessage and
                // the code is set to Fail.
                response.InnerMessage = s;
                response.SetCode(Code.Fail);
            }
            catch (Exception e)
            {
                response.SetCode(Code.FailServer);
                // Only one level of InnerException is unwrapped for the message.
                response.InnerMessage = e.InnerException == null ? e.Message : e.InnerException.Message;
            }
            return response;
        }

    }
}
