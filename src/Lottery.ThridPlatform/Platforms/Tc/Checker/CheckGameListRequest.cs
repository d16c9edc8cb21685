/*
 * Validates a game-list request. The model must be a GameListRequest, and Method, Product_Type,
 * Platform, Client_Type and Game_Type must each be non-blank.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Tc.Dto;

namespace Lottery.ThridPlatform.Platforms.Tc.Checker
{
    internal class CheckGameListRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            var result = new Result();

            // A model of another type casts to null and is reported like a null model.
            var m = model as GameListRequest;
            // The checks run in order and stop at the first blank field, whose message becomes
            // InnerMessage.
            if (m == null)
            {
                result.InnerMessage = "登录信息不可为空";
            }
            else if (m.Method.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【数值tgl是一个常数】 必须传参";
            }
            else if (m.Product_Type.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【产品代码】 必须传参";
            }
            else if (m.Platform.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【Platform】 必须传参";
            }
            else if (m.Client_Type.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【Client_Type】 必须传参";
            }
            else if (m.Game_Type.IsNullOrWhiteSpace())
            {
                // Page and Page_Size are not checked, so they may be left empty.
                result.InnerMessage = "【游戏类型】 必须传参";
            }
            else result.SetCode(Code.Success);

            return result;
        }
    }
}
