using System;

namespace Lottery.ThridPlatform.Platforms.Im.Dto
{
    /// <summary>
    /// ImPlatform.Register sets only the four checked fields. Country, Sex and BirthDate go out as
    /// null.
    /// </summary>
    public class RegistRequest : Lottery.Api.IModel
    {

        /// <summary>
        /// 营运商标识码
        /// </summary>
        public string MerchantCode { get; set; }
        /// <summary>
        /// 会员账号
        /// </summary>
        public string PlayerId { get; set; }
        /// <summary>
        /// 货币代码 人民币(元) - CNY 马来西亚(令吉) - MYR 美金 - USD 菲律宾披索 - PHP 泰铢 - THB 巴西雷亚尔 – BRL 埃及镑 – EGP 香港(港币) - HKD 印尼盾 - IDR 印度卢比 – INR 日元 - JPY 韩国元 - KRW 
        /// </summary>
        public string Currency { get; set; }
        /// <summary>
        /// 会员密码
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// 国家代码 (缅甸 - MM 柬埔寨 - KH 泰国 - TH 马来西亚 - MY 印度 - IN 印度尼西亚 - ID 菲律宾 – PH 新加坡 - SG 中国 - CN 越南 – VN 台湾 - TW)
        /// </summary>
        public String Country { get; set; }
        /// <summary>
        /// 性别 (男 - M 女 - F)
        /// </summary>
        public string Sex { get; set; }
        /// <summary>
        /// 生日 (YYYY-MM-DD)
        /// </summary>
        public string BirthDate { get; set; }




    }
}
