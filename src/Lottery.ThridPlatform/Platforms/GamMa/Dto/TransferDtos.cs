using Lottery.Api;
using Lottery.Lib.Serializer;

namespace Lottery.ThridPlatform.Platforms.GamMa.Dto
{
    /// <summary>
    /// Coin is written into the JSON without quotes, so it must hold a plain number such as "1.1"
    /// or "100.123456789".
    /// </summary>
    public class TransferRequest : IModel
    {
        /// <summary>
        /// 代理编号
        /// </summary>
        public string Agent { get; set; }

        /// <summary>
        /// 当下时间戳
        /// </summary>
        public string Timestamp { get; set; }

        /// <summary>
        /// 主操作类 customer
        /// </summary>
        public string T { get; set; }

        /// <summary>
        /// 次操作类 transaction
        /// </summary>
        public string M { get; set; }

        /// <summary>
        /// 帐变类型
        /// 可参照官方提供的帐变类型代码
        /// 入款 type 是 8
        /// </summary>
        public string Class { get; set; }


        /// <summary>
        /// 会员帐号
        /// </summary>
        public string TargetAccount { get; set; }

        /// <summary>
        /// 上下分额度
        /// 货币类,小数点左右 9位以内: ex: 1.1, 100.123456789
        /// </summary>
        public string Coin { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderID { get; set; }
    }

    /// <summary>
    /// Transfer reads only E. C is a string because the platform returns null there.
    /// </summary>
    public class TransferResponse
    {
        /// <summary>
        /// 回传金额
        /// </summary>
        public string E { get; set; }

        /// <summary>
        /// 主操作类
        /// </summary>
        public string T { get; set; }

        /// <summary>
        /// 次操作类
        /// </summary>
        public string M { get; set; }

        /// <summary>
        /// null
        /// </summary>
        public string C { get; set; }
    }
}
