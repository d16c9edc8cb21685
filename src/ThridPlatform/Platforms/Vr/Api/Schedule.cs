/*
 * Defines the VR schedule query as a POST endpoint returning a ScheduleResponse payload, supplying
 * only its request checker and MerchantQuery address to the shared POST base class.
 */
namespace Lottery.ThridPlatform.Platforms.Vr.Api
{
    using Dto;

    internal class Schedule<TRequest, TResponse> : VrPlatformPostApiBase<TRequest, TResponse, ScheduleResponse>
        where TRequest : ScheduleRequest
        where TResponse : VrResult<ScheduleResponse>, new()
    {
        public Schedule(VrSettings setting)
             : base(setting)
        {

        }

        protected override Lottery.ThridPlatform.Checker.IModelChecker ModelChecker
        {
            get
            {
                // Each read of this property builds a new checker instance.
                return new Checker.CheckScheduleRequest();
            }
        }

        protected override string Url
        {
            get
            {
                string url = Setting.RemoteUrl + "/MerchantQuery/Schedule";
                return url;
            }
        }

    }

}
