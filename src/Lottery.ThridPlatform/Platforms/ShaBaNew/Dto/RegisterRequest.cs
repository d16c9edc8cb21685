using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew.Dto
{
    /// <summary>
    /// 注册会员请求参数
    /// </summary>
    public class RegisterRequest : IModel
    {

        /// <summary>
        /// 厂商标识符
        /// </summary>
        public string Vendor_id { get; set; }

        /// <summary>
        /// 厂商自定义会员账号
        /// </summary>
        public string Vendor_member_id { get; set; }

        /// <summary>
        /// 厂商自定义ID
        /// </summary>
        public string OperatorId { get; set; }

        /// <summary>
        /// 名字
        /// </summary>
        public string Firstname { get; set; }

        /// <summary>
        /// 姓氏
        /// </summary>
        public string Lastname { get; set; }

        /// <summary>
        /// 会员登入名
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// 会员盘口
        /// </summary>
        public string Oddstype { get; set; }

        /// <summary>
        /// 币别
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 最高投注限额
        /// </summary>
        public decimal Maxtransfer { get; set; }

        /// <summary>
        /// 最低投注限额
        /// </summary>
        public decimal Mintransfer { get; set; }

        /// <summary>
        /// 保留字段1
        /// </summary>
        public string Custominfo1 { get; set; }

        /// <summary>
        /// 保留字段2
        /// </summary>
        public string Custominfo2 { get; set; }

        /// <summary>
        /// 保留字段3
        /// </summary>
        public string Custominfo3 { get; set; }

        /// <summary>
        /// 保留字段4
        /// </summary>
        public string Custominfo4 { get; set; }

        /// <summary>
        /// 保留字段5
        /// </summary>
        public string Custominfo5 { get; set; }
    }
     
}
