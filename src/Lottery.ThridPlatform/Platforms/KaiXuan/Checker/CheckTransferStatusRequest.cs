/*
 * Validates a transfer-status request before it is sent. It checks Agent, Timestamp, S and Orderid
 * in that order and returns the message of the first blank one. The success code is set only when
 * all four are present, so the default Result carries a failure.
 */
using Lottery.ThridPlatform.Checker;
using Lottery.Lib.Response;
using Lottery.Lib.Extentions;
using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.KaiXuan.Checker
{
    class CheckTransferStatusRequest : IModelChecker
    {
        /// <summary>
        /// 验证
        /// </summary>
        /// <param name="model">参数</param>
        /// <returns></returns>
        public Lottery.Lib.Response.Result Check(IModel model)
        {
            Result res = new Result();
            // The "as" cast gives null both for a null model and for a model of another type, so
            // both get the same message.
            Dto.TransferStatusRequest clientModel = model as Dto.TransferStatusRequest;
            if (clientModel == null)
            {
                res.InnerMessage = "登录信息不可为空";
                return res;
            }
            if (string.IsNullOrWhiteSpace(clientModel.Agent))
            {
                res.InnerMessage = "【代理编号】 必须传参";
                return res;
            }
            if (string.IsNullOrWhiteSpace(clientModel.Timestamp))
            {
                res.InnerMessage = "【时间戳】 必须传参";
                return res;
            }
            if (clientModel.S.IsNullOrWhiteSpace())
            {
                res.InnerMessage = "【操作子类型】 必须传参";
                return res;
            }
            if (clientModel.Orderid.IsNullOrWhiteSpace())
            {
                res.InnerMessage = "【流水号】 必须传参";
                return res;
            }

            // Reached only after all four fields are non-blank.
            res.SetCode(Code.Success);
            return res;
        }
    }
}
