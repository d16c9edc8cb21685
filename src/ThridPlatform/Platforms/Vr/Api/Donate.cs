/*
 * Defines the VR donate call as a POST endpoint answering with a DonateResponse payload, supplying
 * only its request checker and target address to the shared POST base class.
 */
namespace Lottery.ThridPlatform.Platforms.Vr.Api
{
    using Dto;
    internal class Donate<TRequest, TResponse> : VrPlatformPostApiBase<TRequest, TResponse, DonateResponse>
        where TRequest : DonateRequest
        where TResponse : VrResult<DonateResponse>, new()
    {
        public Donate(VrSettings setting)
             : base(setting)
        { 

        }
        protected override Lottery.ThridPlatform.Checker.IModelChecker ModelChecker
        {
            get
            {
                // Each read of this property creates a fresh checker.
                return new Checker.CheckDonateRequest();
            }
        }

        protected override string Url
        {
            get
            {
                string url = Setting.RemoteUrl + "/MerchantQuery/Donate";
                return url;
            }
        }

    }

}
