/*
 * Fetches fishing-game order records for one agent from the BG platform, using the same method
 * name as the chess call. After CheckBettingRequest passes, the model is posted and the reply is
 * parsed twice. The first parse reads a bare Response so an Error node ends the call with a
 * message. The second reads the typed BettingResponse of fishing rows. Only a non-null Result is
 * marked Success; exceptions become FailServer.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Bg.Checker;
using Lottery.ThridPlatform.Platforms.Bg.Dto;
using Newtonsoft.Json;
using System;

namespace Lottery.ThridPlatform.Platforms.Bg.Api
{
    /// <summary>
    /// 捕鱼拉单(有数据)
    /// </summary>
    class BettingFish<TResponse> : BgPlatformApiBase<BettingRequest, TResponse>
        where TResponse : Result<BettingResponse<BettingFishResponse>>, new()
    {
        public BettingFish(BgSetting setting)
            : base(setting)
        {
        }

        /// <summary>
        /// A fresh CheckBettingRequest is created on each access, so the checker carries no state
        /// between calls.
        /// </summary>
        protected IModelChecker ModelChecker
        {
            get
            {
                return new CheckBettingRequest();
            }
        }

        protected override string Method
        {
            get
            {
                return "open.order.bg.agent.query";
            }
        }

        /// <summary>
        /// Hashes Random, Sn and the secret code concatenated in that order, the same ingredients
        /// as the other order-query calls.
        /// </summary>
        protected override void GetDigest()
        {
            Model.Digest = this.Md5Encrypt(Model.Random + Model.Sn + GetSecretCode());
        }

        public override TResponse Execute()
        {
            TResponse result = new TResponse();
            var checkResult = this.ModelChecker.Check(this.Model);
            // Validation failure copies the checker's outcome and skips the network call.
            if (checkResult.Code != Code.Success)
            {
                result.SetResult(checkResult);
                return result;
            }
            try
            {
                var requestResult = Post(this.Model.Random, this.Model);
                // No reply text leaves the result without SetCode, carrying just the message.
                if (requestResult.IsNullOrWhiteSpace())
                {
                    result.InnerMessage = "没有返回任何信息";
                    return result;
                }

                // Reading the bare envelope first lets a platform Error be reported without
                // depending on the fishing payload's shape.
                Response check_result = JsonConvert.DeserializeObject<Response>(requestResult);
                if (check_result == null)
                {
                    result.InnerMessage = "返回的json数据为空";
                    return result;
                }

                if (check_result.Error != null)
                {
                    result.InnerMessage = $"BG捕鱼拉单记录错误信息:{check_result.Error.Message}";
                    return result;
                }

                var json = JsonConvert.DeserializeObject<Response<BettingResponse<BettingFishResponse>>>(requestResult);
                // A reply that parses but lacks a Result node is treated as a failure, not as an
                // empty success.
                if (json == null || json.Result == null)
                {
                    result.InnerMessage = "BG捕鱼拉单记录的Result为空";
                    return result;
                }
                result.Value = json.Result;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                // Uses the inner exception's message when there is one, otherwise the exception's
                // own message.
                result.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
            }
            return result;
        }
    }
}
