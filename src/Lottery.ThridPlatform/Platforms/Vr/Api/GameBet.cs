/*
 * Describes the bet-record query against the remote report endpoint. It only overrides the request
 * checker and the endpoint URL of the shared POST base, and fixes BetResponse as the payload type
 * that base works with.
 */
using System.Web;
using Lottery.Api;
using Lottery.Api.Http;
using Lottery.ThridPlatform.Platforms.Vr.Crypto;
using Lottery.Lib.Response;
using Lottery.Lib.Security.Crypto;
using Lottery.Lib.Extentions;
using Lottery.Lib.Serializer;
using Lottery.ThridPlatform.Util;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Vr.Checker;
using System.Xml.Serialization;
using Lottery.ThridPlatform.Platforms.Vr.Dto;

namespace Lottery.ThridPlatform.Platforms.Vr.Api
{
    /// <summary>
    /// 投注记录
    /// </summary>
    /// <typeparam name="TRequest"></typeparam>
    /// <typeparam name="TResponse"></typeparam>
    internal class GameBet<TRequest, TResponse> : VrPlatformPostApiBase<TRequest, TResponse, BetResponse>
        where TRequest : IModel where TResponse : Lottery.Lib.Response.Result<BetResponse>, new()
    {
        public GameBet(VrSettings setting) : base(setting) { }
        protected override IModelChecker ModelChecker
        {
            get
            {
                // A new checker is built on every read of this property.
                return new GameBetRequestChecker();
            }
        }
        protected override string Url
        {
            get
            {
                // Plain concatenation, so a RemoteUrl ending in a slash yields a double slash
                // before report.
                return Setting.RemoteUrl + "/report/getGameBettingRecordsAction.do";
            }
        }
    }
}
