using System;

namespace Lottery.ThridPlatform.Platforms.Bg.Dto
{
    /// <summary>
    /// 用户注册（帐户创建）请求数据
    /// 用户注册的userName不可以和randomId一样,不然会失败
    /// </summary>
    public class RegisterRequest : Lottery.Api.IModel
    {
        /// <summary>
        /// 随机数
        /// </summary>
        public string Random { get; set; }

        /// <summary>
        /// 编码后数据
        /// </summary>
        public string Digest { get; set; }

        /// <summary>
        /// 商户号
        /// </summary>
        public string Sn { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string LoginId { get; set; }

        /// <summary>
        /// 昵称
        /// </summary>
        public string Nickname { get; set; }

        /// <summary>
        /// 币种
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 盘口等级 1-100
        /// </summary>
        public string ProductType { get; set; }

        /// <summary>
        /// 返水盘口
        /// </summary>
        public string RebateId { get; set; }

        /// <summary>
        /// 洗码盘口
        /// </summary>
        public string VendorId { get; set; }

        /// <summary>
        /// 会员等级
        /// </summary>
        public string Level { get; set; }

        /// <summary>
        /// 体彩玩法
        /// </summary>
        public string PlayIds { get; set; }

        /// <summary>
        /// 代理账户
        /// </summary>
        public string AgentLoginId { get; set; }

       
    }
}
