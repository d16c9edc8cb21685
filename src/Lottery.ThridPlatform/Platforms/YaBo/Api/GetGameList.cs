/*
 * Fetches the game list from the YaBo API. Execute posts an empty body with a Unix-seconds
 * timestamp through the base Post and parses the reply as Response<List<GetGameListResponse>>. It
 * returns the reply wrapped in a new TResponse only when the code is "1000"; an empty reply, a
 * null parse or any other code throws instead.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.YaBo.Dto;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.YaBo.Api
{
    /// <summary>
    /// 获取游戏列表
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    internal class GetGameList<TResponse> : YaBoPlatformApiBase<IModel, TResponse> where TResponse : Result<Response<List<GetGameListResponse>>>, new()
    {
        public GetGameList(YaBoSetting setting) :
            base(setting)
        {
        }

        /// <summary>
        /// 请求地址
        /// </summary>
        protected override string Url => Setting.ApiUrl + "/gameList";
      

   
        /// <summary>
        /// 执行请求数据
        /// </summary>
        /// <returns></returns>
        public override TResponse Execute()
        {
            var response = new TResponse();
            string timestamp = ((DateTime.Now.ToUniversalTime().Ticks - new DateTime(1970, 1, 1).Ticks) / 10000000L).ToString();
            // No model is needed, so the content is an empty string; the timestamp is whole
            // seconds since the Unix epoch, as in the other YaBo calls.
            string s = Post("", timestamp);
            if (s.IsNullOrWhiteSpace())
            {
                response.InnerMessage = "没有返回任何信息";
                throw new Exception(response.InnerMessage);
            }
            var r = JsonConvert.DeserializeObject<Response<List<GetGameListResponse>>>(s);
            if (r == null)
            {
                response.InnerMessage = "返回的json数据为空";
                throw new Exception(response.InnerMessage);
            }

            // This check runs before Msg and Value are copied, so a failing code throws with Msg
            // while response stays unfilled.
            if (r.Code != "1000")
            {
                throw new Exception(r.Msg);
            }

            response.InnerMessage = r.Msg;
            response.Value = r;

            // 成功
            response.SetCode(Code.Success);
            return response;
        }
    }
}
