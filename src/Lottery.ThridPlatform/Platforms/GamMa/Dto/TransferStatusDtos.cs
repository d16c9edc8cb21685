using Lottery.Api;
using Lottery.Lib.Serializer;

namespace Lottery.ThridPlatform.Platforms.GamMa.Dto
{
    /// <summary>
    /// Timestamp is signed and sent in the query string. The encrypted body carries only T, M and
    /// OrderID.
    /// </summary>
    public class TransferStatusRequest : IModel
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
        /// 主操作类 transaction
        /// </summary>
        public string T { get; set; }

        /// <summary>
        /// 次操作类 one
        /// </summary>
        public string M { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderID { get; set; }
    }

    /// <summary>
    /// TransferStatus reads E, and reads C.Status only when E is "0".
    /// </summary>
    public class TransferStatusResponse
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
        /// 订单状态信息
        /// </summary>
        public TransferOrderStatus C { get; set; }
    }

    /// <summary>
    /// Status is passed to callers unchanged: "1" success, "7322" failure, and any other value as
    /// returned.
    /// </summary>
    public class TransferOrderStatus
    {
        /// <summary>
        /// 订单状态
        /// 1:成功 7322:失败
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 執行當下帳號金額
        /// </summary>
        public string AfterCoin { get; set; }

        /// <summary>
        /// 帐变类型
        /// 7902
        /// </summary>
        public string Class { get; set; }

        /// <summary>
        /// 上下分额度
        /// </summary>
        public string Coin { get; set; }

        /// <summary>
        /// 订单建立时间
        /// 2023-10-17 10:24:35
        /// </summary>
        public string CreateTime { get; set; }
    }
}
