/*
 * Validates a GetGameUrlRequest before it is sent. Seven string fields, from MerchantCode to
 * ProductWallet, must each hold non-whitespace text and are tested in a fixed order. The first
 * empty one sets InnerMessage and ends the checks, leaving the code as a new Result has it.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Im.Dto;

namespace Lottery.ThridPlatform.Platforms.Im.Checker
{
    /// <summary>
    /// IM 电竞 获取 Game URL 的请求信息 的 检查器
    /// </summary>
    internal class CheckGameUrlRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            var result = new Result();

            // A null model also fails this type test, so null and a model of another type get the
            // same message.
            if (!(model is GetGameUrlRequest req))
            {
                result.InnerMessage = "信息不可为空";
            }
            else if (string.IsNullOrWhiteSpace(req.MerchantCode))
            {
                result.InnerMessage = "【营运商唯一代码】 必须传参";
            }
            else if (req.PlayerId.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【玩家用户名】 必须传参";
            }
            else if (req.GameCode.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【游戏代码】 必须传参";
            }
            else if (req.Language.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【支持语言】 必须传参";
            }
            else if (req.IpAddress.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【玩家IP】 必须传参";
            }
            else if (req.Device.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【设备类型】 必须传参";
            }
            else if (req.ProductWallet.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【产品钱包代码】 必须传参";
            }
            else
            {
                // Success is set only when every required field is present. Fields such as Http,
                // LobbyURL or RoomId are never examined.
                result.SetCode(Lottery.Lib.Response.Code.Success);
            }

            return result;
        }
    }
}
