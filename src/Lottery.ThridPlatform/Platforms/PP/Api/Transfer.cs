/*
 * Moves balance for a PP player: it signs the amount, player ID, transaction ID and login with
 * MD5, posts them as a form to the balance transfer endpoint and wraps the parsed JSON reply in a
 * Result. Execute writes the hash into Model.hash. A null reply or a nonzero error code yields
 * Code.Fail with details in InnerMessage; otherwise Code.Success with the reply as Value.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.PP.Dto;
using Lottery.ThridPlatform.Sn;
using Lottery.ThridPlatform.Util;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.PP.Api
{
    internal class Transfer : PPPlatformApiBase<TransferReq, Result<TransferResp>>
    {
        public Transfer(PPSetting setting) : base(setting) { }

        public override Result<TransferResp> Execute()
        {
            var res = new Result<TransferResp>();

            // Keys appear in alphabetical order with the secret key appended right after the last
            // value; amount is formatted the same way here and in the form below, so the signed
            // and sent values match.
            string signStr = $"amount={Model.amount}&externalPlayerId={Model.externalPlayerId}&externalTransactionId={Model.externalTransactionId}&secureLogin={Model.secureLogin}{Setting.SecretKey}";

            // 生成MD5哈希
            Model.hash = Md5Sn.Md5Encrypt(signStr).ToLower();

            // 构建请求URL
            string url = Setting.ApiUrl + "/balance/transfer/";

            // 构建请求参数
            var parms = new Dictionary<string, string>
            {
                { "secureLogin", Model.secureLogin },
                { "externalPlayerId", Model.externalPlayerId },
                { "externalTransactionId", Model.externalTransactionId },
                { "amount", Model.amount.ToString() },
                { "hash", Model.hash }
            };

            // 转换字符串数据
            var strData = HttpTool.ToFormString(parms, true);

            // 发送POST请求
            string resp = Http.Post(url, strData, "application/x-www-form-urlencoded", "utf-8");
            if (resp == null)
            {
                res.SetCode(Code.Fail);
                res.InnerMessage = "没有返回任何信息";
                return res;
            }

            // 解析响应
            var apiRes = JsonConvert.DeserializeObject<TransferResp>(resp);
            if (apiRes.error != 0)
            {
                res.SetCode(Code.Fail);
                res.InnerMessage = $"错误码={apiRes.error}，错误信息={apiRes.description}";
                return res;
            }

            res.SetCode(Code.Success);
            res.Value = apiRes;
            return res;
        }
    }
}
