/*
 * Queries the state of an earlier fund transfer identified by vendor transaction id and wallet id.
 * Execute validates the model with CheckTransferStatusRequest, then posts the three fields to
 * CheckFundTransfer. It parses the reply as Response<TransferStatusResponse> and returns that
 * reply's Data. Error codes 0 and 1 both pass here, unlike the bet-record calls, which accept only
 * 0. Any other outcome throws, so a returned result is always a success.
 */
using Lottery.Lib;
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
    /// 查询转账状态
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    class GetTransferStatus<TResponse> : ShaBaNewPlatformApiBase<TransferStatusRequest, TResponse>
        where TResponse : Result<TransferStatusResponse>, new()
    {
        public GetTransferStatus(ShaBaNewSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// Expression-bodied, so each read builds a new checker; Execute reads it once per call.
        /// </summary>
        protected IModelChecker ModelChecker => new CheckTransferStatusRequest();

        protected override string Url => Setting.ApiUrl + "/CheckFundTransfer";

        public override TResponse Execute()
        {
            var result = new TResponse();

            ////校验参数
            var modelResult = ModelChecker.Check(Model);
            // SetResult copies the checker's outcome into result, but the throw right after means
            // that copy never reaches the caller.
            if (modelResult.Code != Code.Success)
            {
                result.SetResult(modelResult);
                throw new Exception(modelResult.InnerMessage);
            }

            //参数问题，需要进行字段按A～Z排序！！（无需url_encode）
            //vendor_id,vendor_trans_id,wallet_id
            var parameter = $"vendor_id={Model.Vendor_id}&vendor_trans_id={Model.Vendor_trans_id}&wallet_id={Model.Wallet_id}";

            //发送http请求
            var response = Post(parameter);
            if (response.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "没有返回任何信息";
                throw new Exception(result.InnerMessage);
            }

            //反序列化返回结果
            var tranStatus = JsonConvert.DeserializeObject<Response<TransferStatusResponse>>(response);
            if (tranStatus == null)
            {
                result.InnerMessage = "返回的json数据为空";
                throw new Exception(result.InnerMessage);
            }

            //集团错误码部署文档
            if (0 != tranStatus.Error_code && 1 != tranStatus.Error_code)
            {
                // Example: Error_code 1 skips this block and moves on to the Data check, while
                // Error_code 2 throws with the prefixed text.
                result.InnerMessage = "新沙巴获取转账状态失败：" + tranStatus.Message;
                throw new Exception(result.InnerMessage);
            }

            // Applies for code 0 or 1 alike; missing Data throws the bare platform Message.
            if (tranStatus.Data == null)
            {
                result.InnerMessage = "新沙巴获取转账状态返回的data为空：" + tranStatus.Message;
                throw new Exception(tranStatus.Message);
            }

            // The returned result does not keep whether the code was 0 or 1; only Message and Data
            // are carried over.
            result.InnerMessage = tranStatus.Message;
            result.Value = tranStatus.Data;
            result.SetCode(Code.Success);

            return result;
        }
    }
}
