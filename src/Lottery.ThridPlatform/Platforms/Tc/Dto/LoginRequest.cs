using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.Tc.Dto
{
    public class LoginRequest : IModel
    {
        /// <summary>
        /// 【数值常数】*
        /// </summary>
        public string Method { get; set; }
        /// <summary>
        /// 【游戏账号的登录】*
        /// </summary>
        public string Username { get; set; }
        /// <summary>
        /// 【产品代码】*
        /// </summary>
        public string Product_Type { get; set; }
        /// <summary>
        /// 【Platform】*
        /// </summary>
        public string Platform { get; set; }
        /// <summary>
        /// 【会员帐户类型】(0:标准版；1:免费试玩),*
        /// </summary>
        public string Game_Mode { get; set; }
        /// <summary>
        /// 【游戏代码】*
        /// </summary>
        public string Game_Code { get; set; }
        /// <summary>
        /// 玩家浏览器分辨率大小，例如: "View": "640" 
        /// </summary>
        public string View { get; set; }
        /// <summary>
        /// 【Lottery_Bet_Mode】彩票投注模式（0: 标准模式 1: 高级模式）
        /// </summary>
        public string Lottery_Bet_Mode { get; set; }
        /// <summary>
        /// 玩家IP，例如:
        /// "Ip_Address": "203.0.113.2",
        /// </summary>
        public string Ip_Address { get; set; }
        /// <summary>
        /// 游戏语系
        /// </summary>
        public string Language { get; set; }
        /// <summary>
        /// 系列号 （默认为0,当 platform=IBCLive 或 IBCLiveScan 有效）
        /// </summary>
        public string Series { get; set; }
    }

}
