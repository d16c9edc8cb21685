using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using System;

namespace Lottery.ThridPlatform.Platforms.YaBo.Dto
{
    /// <summary>
    /// 账户转账-转入，账户转账-转出
    /// </summary>
    public class TransferOutResponse
    {
        /// <summary>
        /// 会员id
        /// </summary>
        public String userName { get; set; }

        /// <summary>
        /// 最新账户余额
        /// </summary>
        public decimal balance { get; set; }

        /// <summary>
        /// 是否已登录（false:未登录，true:已登录）
        /// </summary>
        public bool isOnline { get; set; }

    }
}
namespace Lottery.ThridPlatform.Platforms.YaBo.Dto
{
    /// <summary>
    /// Input for both TransferIn and TransferOut. MemberId and OrderId are joined as
    /// "MemberId:OrderId" into the order number, so reusing a pair repeats that number. Money is an
    /// int, so amounts have no fractional part.
    /// </summary>
    public class TransferRequest : IModel
    {
        /// <summary>
        /// 会员id
        /// </summary>
        public String MemberId { get; set; }

        /// <summary>
        /// 转账金额
        /// </summary>
        public int Money { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public String OrderId { get; set; }

        /// <summary>
        /// 会员昵称
        /// </summary>
        public String MemberName { get; set; }

        /// <summary>
        /// 会员密码
        /// </summary>
        public String MemberPwd { get; set; }

        /// <summary>
        /// 设备类型
        /// </summary>
        public String DeviceType { get; set; }

        /// <summary>
        /// 登录ip
        /// </summary>
        public String MemberIp { get; set; }
    }
}
