/*
 * Obtains a game launch URL. Execute validates the request and posts it to a launch endpoint
 * chosen by the request's Device. It returns only the reply's GameUrl string as Value, not the
 * whole parsed reply. It also throws when the provider reports success but supplies a blank URL.
 */
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Im.Checker;
using Lottery.ThridPlatform.Platforms.Im.Dto;
using Newtonsoft.Json;
using System;

namespace Lottery.ThridPlatform.Platforms.Im2.Api
{
    internal class GetGameUrl<TResponse> : Im2PlatformApiBase<GetGameUrlRequest, TResponse>
        where TResponse : Result<string>, new()
    {
        public GetGameUrl(Im2Setting setting) : base(setting) { }

        /// <summary>
        /// This public field starts null and is what Url and Execute read. It must be assigned
        /// before Execute, or the Url property throws a NullReferenceException when it reads
        /// Device.
        /// </summary>
        public GetGameUrlRequest Model = null;

        protected IModelChecker ModelChecker => new CheckGameUrlRequest();

        /// <summary>
        /// The comparison is exact and case-sensitive. Device "pc" selects NewLaunchGame, while
        /// "PC", "mobile" or any other value selects NewLaunchMobileGame.
        /// </summary>
        protected override string Url => Setting.ApiUrl + "/Game/" + 
            (Model.Device == "pc" ? "NewLaunchGame" : "NewLaunchMobileGame");

        public override TResponse Execute()
        {
            var response = new TResponse();
            var result = ModelChecker.Check(Model);
            if (result.Code != Code.Success)
            {
                response.SetResult(result);
                throw new Exception(result.InnerMessage);
            }

            var provideResponse = Post(Model);

            if (provideResponse.IsNullOrWhiteSpace())
            {
                response.InnerMessage = "没有返回任何信息";
                throw new Exception(response.InnerMessage);
            }

            var resultJson = JsonConvert.DeserializeObject<GetGameUrlResponse>(provideResponse);

            if (resultJson == null)
            {
                response.InnerMessage = "返回的json数据为空";
                throw new Exception(response.InnerMessage);
            }
            else
            {
                if (resultJson.Code != "0")
                {
                    throw new Exception(resultJson.Message);
                }
                else if( resultJson.GameUrl.IsNullOrWhiteSpace())
                {
                    response.InnerMessage = "大厅地址获取为空";
                    throw new Exception(response.InnerMessage);
                }
                else
                {
                    response.InnerMessage = resultJson.Message;
                    response.Value = resultJson.GameUrl;
                }
            }
            response.SetCode(Code.Success);
            return response;
        }
    }
}
