/*
 * Builds and sends the AG request that opens a game with a session token. Execute first validates
 * the inherited Model and returns the checker's result unchanged if it fails. Otherwise it joins
 * the model fields, with the agent code from Setting, into one parameter string and hands it to
 * AgWebClient along with Setting. Any exception becomes a FailServer result.
 */
using System;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Ag.Checker;
using Lottery.ThridPlatform.Platforms.Ag.Dto;

namespace Lottery.ThridPlatform.Platforms.Ag.Api
{
    // 参考 www.AG.3.12_Integrated_Api-F_ZH-CN.PDF，的“以会话令牌开启游戏请求”
    internal class ForwardGame<TRequest, TResponse> : AgPlatformApiBase<TRequest, TResponse>
        where TRequest : ForwardGameRequest
        where TResponse : AgResult, new()
    {
        public ForwardGame(AgSettings setting) : base(setting)
        {
        }

        /// <summary>
        /// A fresh checker instance is created each time this property is read.
        /// </summary>
        protected override IModelChecker ModelChecker => new CheckForwardGameRequest();

        public override TResponse Execute()
        {
            var result = new TResponse();
            try
            {
                var checkResult = ModelChecker.Check(Model);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }
                // Parameters are joined by the literal separator slash, two backslashes, slash,
                // because the backslashes are escaped twice in source. Fields appear in the string
                // in the order written here.
                var requestString = $"cagent={Setting.Cagent}" +
                    $"/\\\\/loginname={Model.LoginName}" +
                    $"/\\\\/actype={Model.AcType}" +
                    $"/\\\\/password={Model.Password}" +
                    $"/\\\\/dm={Model.Dm}" +
                    $"/\\\\/sid={Model.Sid}" +
                    $"/\\\\/lang={Model.Lang}" +
                    $"/\\\\/gameType={Model.GameType}" +
                    $"/\\\\/oddtype={Model.OddType}" +
                    $"/\\\\/session_token={Model.SessionToken}" +
                    $"/\\\\/cur={Model.Cur}";
                result = AgWebClient.GetRequestResult(Setting, requestString) as TResponse;
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                // Prefers the inner exception's message, so a wrapped error reports the inner text
                // rather than the wrapper's.
                result.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
            }

            return result;
        }
    }

}
