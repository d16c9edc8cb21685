/*
 * Checks game-URL requests. It casts the model to GetGameUrlRequest, hands the shared fields to
 * CheckRequest, and then looks at Device.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.ShaBa.Dto;

namespace Lottery.ThridPlatform.Platforms.ShaBa.Checker
{
    class CheckGameUrlRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            var result = new Result();
            var _model = model as GetGameUrlRequest;
            if(_model == null)
            {
                result.InnerMessage = "信息不可为空";
                return result;
            }

            // The Result from CheckRequest replaces the local one, so its failure message reaches
            // the caller unchanged.
            result = new CheckRequest().Check(_model);
            if (result.Code != Code.Success) return result;

            // Any Device value other than 0 or 1 gets the device-type message.
            if (_model.Device != 0 && _model.Device != 1)
            {
                result.InnerMessage = "访问设备类型有误";
                return result;
            }
            result.SetCode(Code.Success);
            return result;

        }
    }
}
