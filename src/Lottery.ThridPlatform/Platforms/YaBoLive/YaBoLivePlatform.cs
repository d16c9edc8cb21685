/*
 * Exposes YaBoLive registration, login, transfers in and out, transfer status, balance and
 * bet-record queries. Each method builds a request DTO, gives it to a matching Api object created
 * with the shared YaBoLiveSetting, and returns that object's Execute result unchanged. The
 * constructor validates the settings and throws on failure, so a constructed platform always holds
 * checked settings. YaBoLivePlatformApiBase gives subclasses a signed, AES-encrypted JSON POST.
 * YaBoLiveSetting carries the merchant code, keys, URLs and odd type they read.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaBoLive.Checker;
using Lottery.ThridPlatform.Platforms.YaBoLive.Dto;
using System;
using Lottery.ThridPlatform.Util;
using Lottery.Lib.Extentions;
using Lottery.ThridPlatform.Sn;

namespace Lottery.ThridPlatform.Platforms.YaBoLive
{
    class YaBoLivePlatform : PlatformBase, IYaBoLivePlatform
    {
        #region 构造函数

        /// <summary>
        /// Set once in the constructor and passed to every Api object the public methods create.
        /// </summary>
        protected YaBoLiveSetting Setting { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        internal YaBoLivePlatform(YaBoLiveSetting settings)
        {
            this.Setting = settings;
            // Setting is assigned before the check so the checker can read it. A failed check
            // throws with the checker's InnerMessage, so the constructor never completes.
            var result = this.SettingChecker.Check(this.Setting);
            if (result.Code != Code.Success)
            {
                throw new Exception(result.InnerMessage);
            }
        }

        /// <summary>
        /// Returns a new YaBoRealSettingChecker on every read.
        /// </summary>
        protected override ISettingChecker SettingChecker
        {
            get { return new YaBoRealSettingChecker(); }
        }

        #endregion

        #region 公开方法

        /// <summary>
        /// NickName reuses loginName, and OddType comes from the settings rather than the caller.
        /// The caller supplies the timestamp, and lang defaults to "1".
        /// </summary>
        public virtual Result<Response<RegisterResponse, RegisterRequest>> Register(String loginName, String loginPassword, String timestamp, String lang = "1")
        {
            var api = new Api.Register<Result<Response<RegisterResponse, RegisterRequest>>>(this.Setting);

            api.Model = new RegisterRequest()
            {
                LoginName = loginName,
                LoginPassword = loginPassword,
                NickName = loginName,
                OddType = this.Setting.OddType,
                Lang = lang,
                Timestamp = timestamp
            };
            var result = api.Execute();
            return result;
        }
        /// <summary>
        /// ShowExit is fixed at "0", and Domain is not set, so it stays null. deviceType defaults
        /// to "1" and lang to "1".
        /// </summary>
        public virtual Result<Response<LoginResponse, LoginRequest>> Login(String loginName, String loginPassword, String timestamp, String backurl, String lang = "1", String deviceType = "1")
        {
            var api = new Api.Login<Result<Response<LoginResponse, LoginRequest>>>(this.Setting);
            api.Model = new LoginRequest()
            {
                LoginName = loginName,
                LoginPassword = loginPassword,
                DeviceType = deviceType,
                OddType = this.Setting.OddType,
                Lang = lang,
                BackUrl = backurl,
                ShowExit = "0",
                Timestamp = timestamp
            };
            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// amount is decimal here and goes into TransferRequest.Amount unchanged. transferNo and
        /// timestamp come from the caller.
        /// </summary>
        public virtual Result<Response<TransferInResponse, TransferRequest>> TransferIn(String loginName, String transferNo, decimal amount, String timestamp)
        {
            var api = new Api.TransferIn<Result<Response<TransferInResponse, TransferRequest>>>(this.Setting);
            api.Model = new TransferRequest()
            {
                LoginName = loginName,
                TransferNo = transferNo,
                Amount = amount,
                Timestamp = timestamp
            };
            var result = api.Execute();
            return result;
        }
        /// <summary>
        /// Same request shape as TransferIn; only the Api class and response type differ.
        /// </summary>
        public virtual Result<Response<TransferOutResponse, TransferRequest>> TransferOut(String loginName, String transferNo, decimal amount, String timestamp)
        {
            var api = new Api.TransferOut<Result<Response<TransferOutResponse, TransferRequest>>>(this.Setting);
            api.Model = new TransferRequest()
            {
                LoginName = loginName,
                TransferNo = transferNo,
                Amount = amount,
                Timestamp = timestamp
            };
            var result = api.Execute();
            return result;
        }
        /// <summary>
        /// Looks up a transfer by transferNo and loginName; no amount is sent.
        /// </summary>
        public virtual Result<Response<TransferStatusResponse, TransferStatusRequest>> GetTransferStatus(String loginName, String transferNo, String timestamp)
        {
            var api = new Api.GetTransferStatus<Result<Response<TransferStatusResponse, TransferStatusRequest>>>(this.Setting);
            api.Model = new TransferStatusRequest()
            {
                TransferNo = transferNo,
                LoginName = loginName,
                Timestamp = timestamp
            };
            var result = api.Execute();
            return result;
        }

        public virtual Result<Response<GetBalaceResponse, GetBalaceRequest>> GetBalace(String loginName, String timestamp)
        {
            var api = new Api.GetBalace<Result<Response<GetBalaceResponse, GetBalaceRequest>>>(this.Setting);
            api.Model = new GetBalaceRequest()
            {
                LoginName = loginName,
                Timestamp = timestamp
            };
            var result = api.Execute();
            return result;
        }
        /// <summary>
        /// Fetches a single page; pageIndex defaults to 1. Reading later pages means calling again
        /// with a higher index, using TotalPage from the reply as the limit.
        /// </summary>
        public virtual Result<Response<GetBetRecordResponse, GetBetRecordRequest>> GetBetRecord(String startTime, String endTime, String timestamp, int pageIndex = 1)
        {
            var api = new Api.GetBetRecord<Result<Response<GetBetRecordResponse, GetBetRecordRequest>>>(this.Setting);
            api.Model = new GetBetRecordRequest()
            {
                StartTime = startTime,
                EndTime = endTime,
                PageIndex = pageIndex,
                Timestamp = timestamp
            };
            var result = api.Execute();
            return result;
        }

        
        #endregion

    }
}

namespace Lottery.ThridPlatform.Platforms.YaBoLive
{
    /// <summary>
    /// Stores the settings for subclasses, which supply Url and call one of the Post overloads.
    /// </summary>
    abstract class YaBoLivePlatformApiBase<TRequest, TResponse> : PlatformApiBase<TRequest, TResponse>
        where TRequest : IModel
        where TResponse : Result, new()
    {
        protected YaBoLivePlatformApiBase(YaBoLiveSetting setting)
        {
            this.Setting = setting;
        }

        #region 属性

        protected YaBoLiveSetting Setting { get; set; }

        protected abstract String Url { get; }

        #endregion
        

        #region 函数

        /// <summary>
        /// Signs the plain JSON as MD5(data + Md5Key) in upper case and AES-encrypts the same data
        /// with AesKey. Both go into a {merchantCode, sign, request} JSON body. The request and
        /// response are logged, and the raw response text is returned. A call Post(data) with one
        /// argument binds to this overload, because C# prefers the candidate needing no default
        /// arguments.
        /// </summary>
        public string Post(String data)
        {
            // The sign covers the unencrypted data, so the key order and formatting of data must
            // match what was serialized.
            var signValue = Md5Sn.Md5Encrypt(data + this.Setting.Md5Key).ToUpper();
            var result = Sn.AesSn.AesEncrypt(data, this.Setting.AesKey);
            // HttpUtility.UrlDecode also turns '+' into a space, so the body carries the decoded
            // form of whatever AesEncrypt returns.
            result = System.Web.HttpUtility.UrlDecode(result);
            var requestData = new { merchantCode = this.Setting.MerchantCode, sign = signValue, request = result };
            var requestJson = Newtonsoft.Json.JsonConvert.SerializeObject(requestData);
            // The logged body includes merchantCode, sign and the encrypted request text.
            NLog.Logger logger = ThirdPlatformLogger.GetLogger("yabolive");
            logger.Info(requestJson);
            var json = Lottery.Api.Http.HttpPost.Post(Url, requestJson, contentType: "application/json", charset: "utf-8");
            logger.Info("返回结果：" + json);
            return json;
        }

        /// <summary>
        /// Builds the same signed, encrypted body, but also sends merchantCode and pageIndex as
        /// headers and routes through the proxy settings. It does not log. It is chosen only when a
        /// second argument is given.
        /// </summary>
        public string Post(String data, int pageIdex = 1)
        {
            var signValue = Md5Sn.Md5Encrypt(data + this.Setting.Md5Key).ToUpper();
            var result = Sn.AesSn.AesEncrypt(data, this.Setting.AesKey);
            result = System.Web.HttpUtility.UrlDecode(result);
            var requestData = new { merchantCode = this.Setting.MerchantCode, sign = signValue, request = result };
            var requestJson = Newtonsoft.Json.JsonConvert.SerializeObject(requestData);
            // For example, pageIdex 3 gives the headers merchantCode = MerchantCode and pageIndex
            // = "3".
            var header = new System.Collections.Generic.Dictionary<object, string>() { { "merchantCode",Setting.MerchantCode }, { "pageIndex", pageIdex.ToString() } };
            var json = Lottery.ThridPlatform.Util.Http.Post(Url, requestJson, this.Setting.ProxyEnable, this.Setting.ProxyIp, this.Setting.ProxyPort, "application/json", header, "utf-8");
            return json;
        }
        #endregion
    }
}

namespace Lottery.ThridPlatform.Platforms.YaBoLive
{
    /// <summary>
    /// 延博3方平台设置
    /// </summary>
    public class YaBoLiveSetting : SettingBase, ISettingModel
    {
        #region 属性
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool Enable { get; set; }
        /// <summary>
        /// 加密用商户编号
        /// </summary>
        public String MerchantCode { get; set; }

        /// <summary>
        /// AesKey
        /// </summary>
        public String AesKey { get; set; }

        /// <summary>
        /// md5key
        /// </summary>
        public String Md5Key { get; set; }
        /// <summary>
        /// 接口地址
        /// </summary>
        public String ApiUrl { get; set; }
        /// <summary>
        /// 娱乐游戏地址
        /// </summary>
        public String BetUrl { get; set; }
        /// <summary>
        /// 盘口类型
        /// B1：印尼盘
        /// B2：欧盘
        /// B3：美盘
        /// B4：马来盘
        /// B5：香港盘
        /// </summary>
        public String OddType { get; set; }

        #endregion

        #region 构造函数

        /// <summary>
        /// Leaves every property at its default (null strings, Enable false) until assigned.
        /// </summary>
        public YaBoLiveSetting()
        {

        }

        #endregion


    }
}
