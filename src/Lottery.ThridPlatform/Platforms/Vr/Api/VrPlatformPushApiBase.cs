/*
 * Base for VR push requests: it stores the data string passed at construction in Data for
 * subclasses and adds nothing else.
 */
namespace Lottery.ThridPlatform.Platforms.Vr.Api
{
    abstract class VrPlatformPushApiBase<TRequest, TResponse, TValue> : VrPlatformApiBase<TRequest, TResponse>
          where TRequest : Lottery.Api.IModel
          where TResponse : Lottery.Lib.Response.Result<TValue>, new()
    {
        public VrPlatformPushApiBase(VrSettings setting, string data) :base(setting)
        {
            Data = data;
        }

        protected string Data { get; set; }
    }
}
