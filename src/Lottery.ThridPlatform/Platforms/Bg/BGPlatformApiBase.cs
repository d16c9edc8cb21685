/*
 * Base for BG API calls: it wraps a request model in a JSON-RPC style envelope and posts it to the
 * setting's ApiUrl. Post first calls the subclass's GetDigest, then copies the model's properties
 * into a key-sorted dictionary. It builds the envelope from the id, the subclass's Method, those
 * params and the setting's Jsonrpc, and returns the raw response text. GetSecretCode and
 * Md5Encrypt expose a hash of the setting's Password and an MD5 helper to subclasses.
 */
using System.Collections.Generic;
using LocalDto = Lottery.ThridPlatform.Platforms.Bg.Dto;
using Lottery.ThridPlatform.Util;
using Lottery.Api;
using Lottery.Lib.Response;
using Newtonsoft.Json;
using Lottery.ThridPlatform.Platforms.Bg.Dto;
using Lottery.ThridPlatform.Sn;

namespace Lottery.ThridPlatform.Platforms.Bg
{
    /// <summary>
    /// BG体育
    /// </summary>
     abstract class BgPlatformApiBase<TRequest, TResponse> : PlatformApiBase<TRequest, TResponse>
        where TRequest : IModel
        where TResponse : Result, new()
    {
        protected abstract string Method { get; }
        protected abstract void GetDigest();

        protected BgPlatformApiBase(BgSetting setting)
        {
            this.Setting = setting;
        }


        /// <summary>
        /// 接口配置参数
        /// </summary>
        protected BgSetting Setting { get; set; }

        /// <summary>
        /// 请求URL
        /// </summary>
         protected string Url { get { return Setting.ApiUrl; } }

        #region Post请求处理
        /// <summary>
        /// 发送Post请求
        /// </summary>
        /// <param name="uuId">Uuid获取提现状态用的</param>
        /// <param name="model">数据模型</param>
        /// <returns></returns>
        public  string Post(string uuId, IModel model)
        {
            // GetDigest runs before the model is mapped, so any change it makes to the model is
            // captured in params.
            GetDigest();
            //这里按字母排列参数的方式实现META接口的实例             
            SortedDictionary<string, object> keyValues = Lottery.ThridPlatform.Util.Mapper.ToDictionaryFirstLetter(model, true);
           
            // The anonymous type's member names become the JSON keys; @params is needed because
            // params is a C# keyword, and it serializes as "params".
            var postJsonData = JsonConvert.SerializeObject(new
            {
                id = uuId,
                method = Method,
                @params = keyValues,
               jsonrpc= Setting.Jsonrpc
            });
            var responseContent = Http.Post(Url, postJsonData,Setting.ProxyEnable,Setting.ProxyIp,Setting.ProxyPort, "application/json", (IDictionary<object, string>)null, "utf-8");
            return responseContent;
        }
        #endregion

         /// <summary>
         /// 获取安全码
         /// </summary>
         /// <returns></returns>
        public string GetSecretCode()
        {
           string result= SHA1.Encrypt(Setting.Password, "UTF-8");
           return result;
        }

        public string Md5Encrypt(string str)
        {
           return Md5Sn.Md5Encrypt(str);
        }
    }
}
