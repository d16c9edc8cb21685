/*
 * Registration result: the player's Uuid and an optional State, plus the login name and merchant
 * number.
 */
namespace Lottery.ThridPlatform.Platforms.Bg.Dto
{
    public class RegisterResponse 
    {
        public string Uuid { get; set; }

        public int? State { get; set; }

        /// <summary>
        /// 用户登入名称
        /// </summary>
        public string LoginId { get; set; }
        /// <summary>
        /// 商户号
        /// </summary>
        public string Sn { get; set; }
    }
}
