// Stand-in for the OB vendor SDK (game_sdk), which cannot be had here; written from the callers in
// src/Lottery.ThridPlatform/Platforms/Ob/Api/*.cs, not from the vendor's SDK.
using System;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using game_sdk.req.common;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace game_sdk.service
{
    /// <summary>
    /// OB 游戏接口。报文格式（本替身自定）：
    /// 请求：POST {Host}/{动作}，动作为 create、login、balance、deposit、withdraw、queryTransfer、queryBetRecordList；
    ///   Content-Type: application/json，正文 {"MerchantCode":"..","Params":"..","Signature":".."}。
    ///   Params = Base64( AES-ECB-PKCS7( key = UTF-8(AesKey), UTF-8(请求对象的 JSON) ) )，
    ///   请求对象的 JSON 含请求类全部属性（Host、Md5Key、AesKey 除外），属性名同类名，枚举写成员名。
    ///   Signature = 小写十六进制 MD5( UTF-8(Params + Md5Key) )。
    /// 返回：不论 HTTP 状态，正文为明文 JSON，直接反序列化成返回类：{"Code":200,"Message":"..","Detail":"..", 各调用自己的字段}；
    ///   Code 200 为成功；正文为空时返回 null。
    /// </summary>
    public class GameService
    {
        private static readonly HttpClient Client = new HttpClient();

        public BaseRes Create(CreateReq req)
        {
            return Send<BaseRes>("create", req);
        }

        public LoginRes Login(LoginReq req)
        {
            return Send<LoginRes>("login", req);
        }

        public BalanceRes Balance(BalanceReq req)
        {
            return Send<BalanceRes>("balance", req);
        }

        public BaseRes Deposit(DepositReq req)
        {
            return Send<BaseRes>("deposit", req);
        }

        public BaseRes Withdraw(WithdrawReq req)
        {
            return Send<BaseRes>("withdraw", req);
        }

        public QueryTransferRes QueryTransfer(QueryTransferReq req)
        {
            return Send<QueryTransferRes>("queryTransfer", req);
        }

        public QueryBetRecordListRes QueryBetRecordList(QueryBetRecordListReq req)
        {
            return Send<QueryBetRecordListRes>("queryBetRecordList", req);
        }

        private static T Send<T>(string action, BaseReq req)
        {
            var json = JsonConvert.SerializeObject(req, new StringEnumConverter());
            string param;
            using (var aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(req.AesKey);
                param = Convert.ToBase64String(aes.EncryptEcb(Encoding.UTF8.GetBytes(json), PaddingMode.PKCS7));
            }
            var signature = Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(param + req.Md5Key)));
            var body = JsonConvert.SerializeObject(new { req.MerchantCode, Params = param, Signature = signature });
            using var message = new HttpRequestMessage(HttpMethod.Post, req.Host.TrimEnd('/') + "/" + action)
            {
                Content = new StringContent(body, Encoding.UTF8, "application/json")
            };
            using var response = Client.Send(message);
            using var reader = new StreamReader(response.Content.ReadAsStream());
            return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
        }
    }
}
