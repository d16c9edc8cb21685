/*
 * Validates a platform setting in a fixed order and stops at the first problem with its message: a
 * null model, a model of another type, a disabled setting, then a blank URL, app key or secret
 * key. Only a setting passing all of these gets Success.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lib = Lottery.Lib;

namespace Lottery.ThridPlatform.Platforms.YunJi
{
    internal class YunJiSettingChecker : ISettingChecker
    {
        public Lib.Response.Result Check(ISettingModel model)
        {
            var result = new Lib.Response.Result();
            if (model == null)
            {
                result.InnerMessage = "开元棋牌参数 没有传参";
                return result;
            }
            var m = model as YunJiSetting;
            if (m == null)
            {
                result.InnerMessage = "配置信息不可为空";
                return result;
            }
            // A disabled setting fails like a missing one, so YunJiPlatform's constructor throws
            // for it.
            if (!m.Enable)
            {
                result.InnerMessage = "【云迹棋牌接入】 未开启";
                return result;
            }
            if (string.IsNullOrWhiteSpace(m.ApiUrl))
            {
                result.InnerMessage = "【接口地址】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(m.AppKey))
            {
                result.InnerMessage = "【AppKey】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(m.SercertKey))
            {
                result.InnerMessage = "【安全秘钥】 必须传参";
                return result;
            }
            result.SetCode(Lib.Response.Code.Success);
            return result;
        }
    }
}
