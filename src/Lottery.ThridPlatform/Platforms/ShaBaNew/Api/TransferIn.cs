/*
 * Deposits into the member's platform wallet. Execute validates the TransferRequest with
 * CheckTransferRequest, then posts the member, transaction id, amount, currency, direction and
 * wallet to FundTransfer. It returns the whole Response<TransferResponse> envelope, so callers see
 * Error_code as well as Data. Error codes 0 and 1 both pass. The direction sent is whatever
 * Model.Direction holds; this class does not set it, and TransferOut posts the same fields to the
 * same endpoint.
 */
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.ShaBaNew.Checker;
using Lottery.ThridPlatform.Platforms.ShaBaNew.Dto;
using Newtonsoft.Json;
using System;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew.Api
{
    /// <summary>
    /// 向游戏平台存款
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    class TransferIn<TResponse> : ShaBaNewPlatformApiBase<TransferRequest, TResponse>
        where TResponse : Result<Response<TransferResponse>>, new()
    {
        public TransferIn(ShaBaNewSetting setting) : base(setting)
        {
        }


        /// <summary>
        /// Same checker type as TransferOut, since both share TransferRequest.
        /// </summary>
        protected IModelChecker ModelChecker => new CheckTransferRequest();

        /// <summary>
        /// Shared with TransferOut; only the model contents distinguish a deposit from a
        /// withdrawal.
        /// </summary>
        protected override string Url => Setting.ApiUrl + "/FundTransfer";




        public override TResponse Execute()
        {
            var result = new TResponse();

            ////校验参数
            var modelResult = ModelChecker.Check(Model);
            // Validation failure throws before any money-moving request is sent.
            if (modelResult.Code != Code.Success)
            {
                result.SetResult(modelResult);
                throw new Exception(modelResult.InnerMessage);
            }

            //参数问题，需要进行字段按A～Z排序！！（无需url_encode）
            var parameter = $"vendor_id={Model.Vendor_id}&vendor_member_id={Model.Vendor_member_id}&vendor_trans_id={Model.Vendor_trans_id}&amount={Model.Amount}&currency={Model.Currency}&direction={Model.Direction}&wallet_id={Model.Wallet_id}";

            //发送http请求
            var response = Post(parameter);
            // A blank body throws even though the transfer might have been processed;
            // GetTransferStatus can query it by vendor_trans_id.
            if (response.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "没有返回任何信息";
                throw new Exception(result.InnerMessage);
            }

            //反序列化返回结果
            var responseResult = JsonConvert.DeserializeObject<Response<TransferResponse>>(response);
            if (responseResult == null)
            {
                result.InnerMessage = "返回的json数据为空";
                throw new Exception(result.InnerMessage);
            }

            //集团错误码部署文档
            if (0 != responseResult.Error_code && 1 != responseResult.Error_code)
            {
                // Example: code 1 continues to the Data check, and the caller can still tell 0
                // from 1 through Value.Error_code; code 2 throws here.
                result.InnerMessage = "新沙巴向游戏平台存款错误：" + responseResult.Message;
                throw new Exception(result.InnerMessage);
            }

            // Missing Data throws for code 0 or 1 alike; the exception carries the bare platform
            // Message.
            if (responseResult.Data == null)
            {
                result.InnerMessage = "新沙巴向游戏平台存款返回result错误：" + responseResult.Message;
                throw new Exception(responseResult.Message);
            }

            result.InnerMessage = responseResult.Message;
            // The envelope is stored rather than just Data, so Error_code stays available to the
            // caller.
            result.Value = responseResult;
            result.SetCode(Code.Success);

            return result;
        }
    }
}
