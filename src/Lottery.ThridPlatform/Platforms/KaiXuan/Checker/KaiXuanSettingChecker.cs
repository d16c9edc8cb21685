/*
 * Validates the KaiXuan platform settings before use. It fails in order on a null model, a model
 * of another type, a disabled setting, a blank ApiUrl, a blank DESKey or a blank Agent, returning
 * the first message. The success code is set only after all of these checks pass.
 */
using Lottery.ThridPlatform.Checker;
using Lottery.Lib.Response;
using Lottery.Lib.Extentions;
using Lottery.ThridPlatform.Platforms.KaiXuan.Dto;
using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.KaiXuan.Checker
{
    class KaiXuanSettingChecker : ISettingChecker
    {


        public Lottery.Lib.Response.Result Check(ISettingModel model)
        {
            Result res = new Result();
            // A null model and a wrong setting type are kept apart so their messages can tell the
            // two cases apart.
            if (model == null)
            {
                res.InnerMessage = "凯旋棋牌参数 没有传参";
                return res;
            }
            KaiXuanSetting clientModel = model as KaiXuanSetting;
            if (clientModel == null)
            {
                res.InnerMessage = "配置信息不可为空";
                return res;
            }
            // A disabled setting fails before any field is checked, so blank fields are not
            // reported while the platform is off.
            if (!clientModel.Enable)
            {
                res.InnerMessage = "【凯旋棋牌接入】 未开启";
                return res;
            }
            if (string.IsNullOrWhiteSpace(clientModel.ApiUrl))
            {
                res.InnerMessage = "【接口地址】 必须传参";
                return res;
            }
            if (string.IsNullOrWhiteSpace(clientModel.DESKey))
            {
                res.InnerMessage = "【DES Key】 必须传参";
                return res;
            }
            if (string.IsNullOrWhiteSpace(clientModel.Agent))
            {
                res.InnerMessage = "【代理编号】 必须传参";
                return res;
            }
            // Code.Success is set only here, so every early return keeps the default code of a new
            // Result.
            res.SetCode(Code.Success);
            return res;
        }
    }
}
