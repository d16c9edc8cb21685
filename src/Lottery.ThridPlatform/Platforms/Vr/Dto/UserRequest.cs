/*
 * Identifies a single player by name.
 */
using Lottery.Api;
namespace Lottery.ThridPlatform.Platforms.Vr.Dto
{
    public class UserRequest : IModel
    {
        //玩家名称
        public string PlayerName
        {
            get; set;
        }
    }
}
