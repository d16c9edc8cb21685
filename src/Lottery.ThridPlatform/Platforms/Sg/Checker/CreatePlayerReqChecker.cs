/*
 * Accepts a model only when it is a CreatePlayerReq; no field value is inspected.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Dto;

namespace Lottery.ThridPlatform.Platforms.Sg.Checker
{
    /// <summary>
    /// 创建玩家的请求检查
    /// </summary>
    internal class CreatePlayerReqChecker : IModelChecker
    {

        /// <summary>
        /// 检查
        /// </summary>
        /// <param name="model">对象</param>
        public Result Check(IModel model)
        {
            var result = new Result();

            // A null model also fails this pattern, so null and wrong types both get the message
            // and return without Success being set.
            if (model is not CreatePlayerReq reqModel)
            {
                result.InnerMessage = "信息不可为空";
                return result;
            }

            result.SetCode(Code.Success);
            return result;
        }
    }
}
