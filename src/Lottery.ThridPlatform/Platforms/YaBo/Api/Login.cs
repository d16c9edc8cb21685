/*
 * Gets a game launch reply for a member from the YaBo "/launchGame" endpoint. Execute validates
 * Model with CheckLoginRequest, then sends the member's id, name, password, device type and ip as
 * JSON through the base class's Post with a Unix-seconds timestamp. The reply is parsed into
 * Response<string>. A blank body, a null parse or any reply Code other than "1000" throws, so the
 * filled TResponse comes back only on success.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaBo.Checker;
using Lottery.ThridPlatform.Platforms.YaBo.Dto;
using Newtonsoft.Json;
using System;
namespace Lottery.ThridPlatform.Platforms.YaBo.Api
{
    class Login<TResponse> : YaBoPlatformApiBase<Lottery.Api.IModel, TResponse>
          where TResponse : Result<Response<String>>, new()
    {
        /// <summary>
        /// Must be assigned before Execute. It goes to the checker first, and its fields are read
        /// only after validation succeeds.
        /// </summary>
        public Lottery.ThridPlatform.Platforms.YaBo.Dto.Request Model = null;
        public Login(YaBoSetting setting)
            : base(setting)
        {

        }

        /// <summary>
        /// Each read creates a new CheckLoginRequest.
        /// </summary>
        protected IModelChecker ModelChecker
        {
            get
            {
                return new CheckLoginRequest();
            }
        }
        protected override string Url
        {
            get
            {
                return base.Setting.ApiUrl + "/launchGame";
            }
        }
        public override TResponse Execute()
        {
            TResponse t = new TResponse();
            Result checkResult = this.ModelChecker.Check(this.Model);
            if (checkResult.Code != Code.Success)
            {
                t.SetResult(checkResult);
                throw new Exception(checkResult.InnerMessage);
            }
            // The JSON property names here (userName, name, password, deviceType, ip) are what
            // gets sent. Renaming the DTO properties does not change them, but renaming these
            // does.
            var obj = new { userName = this.Model.MemberId, name = this.Model.MemberName, password = this.Model.MemberPwd, deviceType = this.Model.DeviceType, ip = this.Model.MemberIp };
            var data = JsonConvert.SerializeObject(obj);
            // Whole seconds since the Unix epoch. Ticks minus the epoch's tick count
            // 621355968000000000, divided by 10000000 ticks per second, turn a time 90 s past the
            // epoch into "90".
            String timestamp = ((DateTime.Now.ToUniversalTime().Ticks - 621355968000000000) / 10000000).ToString();

            var result = this.Post(data, timestamp);
            if (result.IsNullOrWhiteSpace())
            {
                t.InnerMessage = "没有返回任何信息";
                throw new Exception(t.InnerMessage);
            }

            // Json.NET returns null when the body is the JSON literal null. Blank bodies were
            // already rejected above.
            Response<string> response = JsonConvert.DeserializeObject<Lottery.ThridPlatform.Platforms.YaBo.Dto.Response<string>>(result);
            if (response == null)
            {
                t.InnerMessage = "返回的json数据为空";
                throw new Exception(t.InnerMessage);
            }
            t.InnerMessage = response.Msg;
            t.Value = response;
            // Only "1000" counts as success. Any other code throws with the platform's Msg,
            // although t already holds that message and the reply.
            if (response.Code != "1000")
            {
                throw new Exception(response.Msg);
            }
            t.SetCode(Code.Success);
            return t;
        }
    }
}
