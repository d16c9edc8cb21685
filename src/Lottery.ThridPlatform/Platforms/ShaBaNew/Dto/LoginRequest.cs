using Lottery.Api;
using System.Security.Cryptography.X509Certificates;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew.Dto
{
    /// <summary>
    /// 登录请求参数
    /// </summary>
    public class LoginRequest : IModel
    {
        /// <summary>
        /// 厂商标识符
        /// </summary>
        public string Vendor_id { get; set; }

        /// <summary>
        /// 会员账号
        /// </summary>
        public string Vendor_member_id { get; set; }
         
        /// <summary>
        /// 欲登入的游戏平台代码
        /// 11-电子竞技、1-体育赛事、3-视讯直播、4-彩票游戏、6-电子游艺、7-捕鱼游戏
        /// 若厂商使用免登入脚本进入游戏平台，请将此字段填入11，会返回电子竞技页面的免登入脚本
        /// </summary>
        public int Platform { get; set; }
    }
     
}
