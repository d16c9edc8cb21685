using Lottery.Api;
using Lottery.Lib.Serializer;

namespace Lottery.ThridPlatform.Platforms.GamMa.Dto
{
    /// <summary>
    /// CheckBalanceRequest rejects the request unless every field here, Account included, is
    /// non-blank.
    /// </summary>
    public class GetBalanceRequest : IModel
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
        /// 次操作类 coin
        /// </summary>
        public string M { get; set; }

        /// <summary>
        /// 会员帐号
        /// </summary>
        public string Account { get; set; }
    }

    /// <summary>
    /// C carries the account state. Every value in it comes back as a string.
    /// </summary>
    public class GetBalanceResponse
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
        /// 会员帐号不可拉线上帐号数拨,帐变请调用会员帐变 API 取得
        /// </summary>
        public BalanceOrderResponse C { get; set; }
    }

    /// <summary>
    /// Status "1" means enabled and "0" disabled. TotalCoin and FreeCoin are strings and must be
    /// parsed before being used as amounts.
    /// </summary>
    public class BalanceOrderResponse
    {
        /// <summary>
        /// 帐号状态
        /// 1:启用 0:停用
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 帐号总额度
        /// </summary>
        public string TotalCoin { get; set; }

        /// <summary>
        /// 帐号可用额度
        /// </summary>
        public string FreeCoin { get; set; }
    }
}
