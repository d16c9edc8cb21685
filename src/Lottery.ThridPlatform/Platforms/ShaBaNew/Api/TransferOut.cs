/*
 * Withdraws from the member's platform wallet. Execute validates the TransferRequest with
 * CheckTransferRequest, then posts to FundTransfer. The field set matches TransferIn, with the
 * direction taken from Model.Direction. It returns the full Response<TransferResponse>, keeping
 * Error_code and Data together. Codes 0 and 1 are accepted. Validation failure, an empty body,
 * null JSON, any other code or null Data all throw, so a returned result is always a success.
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
    /// 从游戏平台取款
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    class TransferOut<TResponse> : ShaBaNewPlatformApiBase<TransferRequest, TResponse>
        where TResponse : Result<Response<TransferResponse>>, new()
    {
        public TransferOut(ShaBaNewSetting setting) : base(setting)
        {
        }


        /// <summary>
        /// Creates a new CheckTransferRequest on each read; the same checker validates deposits.
        /// </summary>
        protected IModelChecker ModelChecker => new CheckTransferRequest();

        /// <summary>
        /// Same endpoint as the deposit call; nothing in this class sets the direction.
        /// </summary>
        protected override string Url => Setting.ApiUrl + "/FundTransfer";

       


        public override TResponse Execute()
        {
            var result = new TResponse();

            ////校验参数
            var modelResult = ModelChecker.Check(Model);
            // The model is checked before posting, so invalid amounts or ids never leave this
            // method.
            if (modelResult.Code != Code.Success)
            {
                result.SetResult(modelResult);
                throw new Exception(modelResult.InnerMessage);
            }

            //参数问题，需要进行字段按A～Z排序！！（无需url_encode）
            var parameter = $"vendor_id={Model.Vendor_id}&vendor_member_id={Model.Vendor_member_id}&vendor_trans_id={Model.Vendor_trans_id}&amount={Model.Amount}&currency={Model.Currency}&direction={Model.Direction}&wallet_id={Model.Wallet_id}";

            //发送http请求
            var response = Post(parameter);
            // A blank reply throws without telling whether the withdrawal happened;
            // GetTransferStatus can look it up by vendor_trans_id.
            if (response.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "没有返回任何信息";
                throw new Exception(result.InnerMessage);
            }

            //反序列化返回结果
            var orderResult = JsonConvert.DeserializeObject<Response<TransferResponse>>(response);
            if (orderResult == null)
            {
                result.InnerMessage = "返回的json数据为空";
                throw new Exception(result.InnerMessage);
            }

            //集团错误码部署文档
            if (0 != orderResult.Error_code && 1 != orderResult.Error_code)
            {
                // Codes other than 0 and 1 fail; the thrown message is the platform's bare
                // Message, not this prefixed InnerMessage.
                result.InnerMessage = "新沙巴从游戏平台取款错误：" + orderResult.Message;
                throw new Exception(orderResult.Message);
            }

            // An accepted code with null Data still throws.
            if (orderResult.Data == null)
            {
                result.InnerMessage = "新沙巴从游戏平台取款返回result错误：" + orderResult.Message;
                throw new Exception(orderResult.Message);
            }

            result.InnerMessage = orderResult.Message;
            // Keeping the whole envelope lets the caller check whether the accepted code was 0 or
            // 1.
            result.Value = orderResult;
            result.SetCode(Code.Success);

            return result;
        }
    }
}
