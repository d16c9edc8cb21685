/*
 * Input for LoginValidate, whose Data builds its query string from four of these fields.
 */
using Lottery.Api;
namespace Lottery.ThridPlatform.Platforms.Vr.Dto
{
    public class LoginRequest : IModel
    {
        //玩家名称
        public string PlayerName
        {
            get; set;
        }

        //登陆时间
        public string LoginTime
        {
            get; set;
        }

        //玩家赔率
        public int? PlayerOdds
        {
            // Nullable: when null it is sent as an empty playerOdds value.
            get; set;
        }

        //频道编号
        public int? ChannelId
        {
            get; set;
        }
        public string DepartureUrl
        {
            get; set;
        }
    }
}
