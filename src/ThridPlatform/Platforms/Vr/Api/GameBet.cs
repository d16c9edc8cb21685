/*
 * Defines the VR game bet call as a POST endpoint whose result wraps a BetResponse, overriding
 * only the target address and request checker of the POST base class.
 */
namespace Lottery.ThridPlatform.Platforms.Vr.Api
{
    using Dto;

    internal class GameBet<TRequest, TResponse> : VrPlatformPostApiBase<TRequest, TResponse, BetResponse>
         where TRequest : GameBetRequest
         where TResponse : VrResult<BetResponse>, new()
    {
        public GameBet(VrSettings setting)
             : base(setting)
        {

        }

        protected override string Url
        {
            get
            {
                // Recomputed from the settings on every read.
                return Setting.RemoteUrl + "/MerchantQuery/GameBet";
            }
        }

        protected override Lottery.ThridPlatform.Checker.IModelChecker ModelChecker
        {
            get
            {
                return new Checker.CheckGameBetRequest();
            }
        }
    }
}
