/*
 * Validates the TransferStatusRequest that CheckTransferStatus builds. MerchantCode, PlayerId,
 * ProductWallet and TransactionId must be non-whitespace and are tested in that order. The first
 * missing one sets InnerMessage.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Im.Dto;

namespace Lottery.ThridPlatform.Platforms.Im.Checker
{
    /// <summary>
    /// IM 电竞 检查转账状态 的请求信息 的 检查器
    /// </summary>
    internal class CheckTransferStatusRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            var result = new Result();

            // Null also fails the type test, so a missing model and a wrong type give the same
            // message.
            if (!(model is TransferStatusRequest req))
            {
                result.InnerMessage = "登录信息不可为空";
            }
            else if (string.IsNullOrWhiteSpace(req.MerchantCode))
            {
                result.InnerMessage = "【营运商唯一代码】 必须传参";
            }
            else if (req.PlayerId.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【玩家用户名】 必须传参";
            }
            else if (req.ProductWallet.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【产品钱包代码】 必须传参";
            }
            else if (req.TransactionId.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【营运商对该笔交易的唯一交易码】 必须传参";
            }
            else
            {
                // Success is set only after all four fields pass. CheckTransferStatus throws on
                // any other code.
                result.SetCode(Lottery.Lib.Response.Code.Success);
            }

            return result;
        }
    }
}
