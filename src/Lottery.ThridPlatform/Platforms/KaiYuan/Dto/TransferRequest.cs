using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.KaiYuan.Dto
{
    public class TransferRequest : IModel
    {
        /// <summary>
        /// 如使用下面提供的代理访问，您的商户平台编号
        /// </summary>
        /// <value>The agent.</value>
        public string Agent { get; set; }

        /// <summary>
        /// 当前时间戳 格式YYYY-MM-DD+HH:MM:SS
        /// </summary>
        public string Timestamp { get; set; }

        /// <summary>
        /// 操作的子类型标识Transfer
        /// </summary>
        public string S { get; set; }

        /// <summary>
        /// 会员账户，一旦上分成功，会员账号在服务器存储，根据登录页面URL会转到还原。如果账号不存储，在上分的时候就会返回错误
        /// </summary>
        /// <value>The account.</value>
        public string Account { get; set; }

        /// <summary>
        /// 需要转账的额度
        /// </summary>
        /// <value>The money.</value>
        public string Money { get; set; }

        /// <summary>
        /// 转账场每A 流水号,用与转账确认判断
        /// </summary>
        /// <value>The orderid.</value>
        public string Orderid { get; set; }
    }
}
