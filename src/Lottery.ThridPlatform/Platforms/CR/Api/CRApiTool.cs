/*
 * Builds and unpacks CR platform messages. CreateReqString serializes the parameter object to JSON
 * and encrypts it with AesSn under the key. It then wraps the result, with the merchant id and
 * method name, in an ApiRequest and returns that as JSON. ParseRespContent decrypts a response
 * body with the same key and deserializes it to T. Blank input, an exception during encryption or
 * decryption, or empty crypto output all raise exceptions.
 */
using System;
using Lottery.ThridPlatform.Sn;
using Newtonsoft.Json;
using LocalDto =Lottery.ThridPlatform.Platforms.CR.Dto;

namespace Lottery.ThridPlatform.Platforms.CR.Api
{
    internal class CRApiTool
    {
        public static string CreateReqString(string merId, string key, string method, object param)
        {
            string param1 = null;
            try
            {
                string jsonParam = JsonConvert.SerializeObject(param);
                param1 = AesSn.Encrypt(jsonParam, key);
            }
            catch (Exception)
            {
                // The inner exception is dropped; only this fixed message reaches the caller.
                throw new Exception("CR体育请求参数加密异常");
            }
            if (string.IsNullOrEmpty(param1))
            {
                throw new Exception("CR体育请求参数加密结果为空");
            }

            var req = new LocalDto.ApiRequest(merId, method, param1);

            return JsonConvert.SerializeObject(req);
        }

        public static T ParseRespContent<T>
            (string respContent, string key)
        {
            if (string.IsNullOrWhiteSpace(respContent))
            {
                throw new ArgumentNullException("CR解密数据不可为空");
            }
            string respContent1 = null;
            try
            {
                respContent1 = AesSn.Decrypt(respContent, key);
            }
            catch (Exception)
            {
                throw new Exception("CR数据解密异常，数据=" + respContent);
            }
            if (string.IsNullOrEmpty(respContent1))
            {
                throw new Exception("CR数据解密结果为空");
            }
            return JsonConvert.DeserializeObject<T>(respContent1);
        }
    }
}
