using System;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Bg.Dto
{
    /// <summary>
    /// Total is int? and Items has no initializer, so both can be null when the result set is
    /// empty.
    /// </summary>
    public class TransferRecordResponse
    {
        /// <summary>
        /// 结果集总数
        /// </summary>
       public int? Total { get; set; }

        /// <summary>
        /// 结果集
        /// </summary>
       public List<TransferRecordItemResponse> Items { get; set; }

    }

    /// <summary>
    /// Amount is a string while AfterAmount is decimal?, so Amount must be parsed before it is
    /// compared. StatusCode 0 means cancelled, so treating a null status as 0 would wrongly report
    /// the transfer as cancelled.
    /// </summary>
    public class TransferRecordItemResponse
    {
        /// <summary>
        /// 会员登录名 整型
        /// </summary>
        public string LoginId { get; set; }
        /// <summary>
        /// 会员登录名 整型
        /// </summary>
        public string Uid { get; set; }
        /// <summary>
        /// 商户号 整型
        /// </summary>
        public string Sn { get; set; }
        
        /// <summary>
        /// 操作金额 整型
        /// </summary>
        public string Amount { get; set; }
        /// <summary>
        /// 余额
        /// </summary>
        public decimal? AfterAmount { get; set; }
       /// <summary>
       /// 此操作的UUID 整型
       /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 操作订单号 整型
        /// </summary>
        public string BizId { get; set; }

        /// <summary>
        /// 状态码 整型
        /// statusCode:0-取消；1-成功；2-失败
        /// </summary>
        public int? StatusCode { get; set; }

        /// <summary>
        /// 上下分时间 整型
        /// </summary>
        public DateTime? LastUpdateTime { get; set; }
    }
}
