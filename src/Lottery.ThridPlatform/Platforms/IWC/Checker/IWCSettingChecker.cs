/*
 * Validates an IWC settings object before a platform is built from it. The checks run in a fixed
 * order, and the first failure sets the only message. Success is set only when every check passes.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.IWC.Checker
{
    /// <summary>
    /// IWC体育平台配置检测器
    /// </summary>
    internal class IWCSettingChecker : ISettingChecker
    {
        /// <summary>
        /// 检测配置真实性
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public Result Check(ISettingModel model)
        {
            var result = new Result();
            if (model == null)
            {
                result.InnerMessage = "IWC参数没有传参";
                return result;
            }

            // A settings object of another type becomes null here and gets the empty-configuration
            // message.
            IWCSetting setting = model as IWCSetting;
            if (setting == null)
            {
                result.InnerMessage = "配置信息不可为空";
            }
            else if (!setting.Enable)
            {
                result.InnerMessage = "【IWC体育】 未开启";
            }
            else if (string.IsNullOrWhiteSpace(setting.ApiUrl))
            {
                result.InnerMessage = "【接口地址】 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(setting.ApiPassword))
            {
                result.InnerMessage = "【接口密码】 必须传参";
            }
            else
                result.SetCode(Code.Success);
            // Because of the else-if chain, a disabled setting with no URL reports only that the
            // platform is disabled.
            return result;
        }
    }
}
