/*
 * Carries the inputs for the transfer-status query. GetTransferStatus puts Action, Account and
 * Order_id into the encrypted query string, and uses Timestamp only in the MD5 signature and the
 * channel query.
 */
using Lottery.Lib.Extentions;
using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.BaiSheng.Dto
{
    /// <summary>
    /// Implements IModel so that CheckTransferStatusRequest can validate it before any request is
    /// sent.
    /// </summary>
    public class TransferStatusRequest : IModel
    {

        #region -- 请求参数 Timestamp --

        /// <summary>
        /// 毫秒级时间戳
        /// </summary>
        public long Timestamp { get; set; }

        #endregion

        #region -- 请求参数 Action --

        /// <summary>
        /// 操作类型（固定值为5）
        /// </summary>
        public string Action { get; set; }

        #endregion

        #region -- 请求参数 Account --

        /// <summary>
        /// 玩家账号
        /// </summary>
        public string Account { get; set; }

        #endregion

        #region -- 请求参数 Order_id --

        /// <summary>
        /// 订单Id,商户端唯一编号		
        /// </summary>
        public string Order_id { get; set; }

        #endregion


    }

}
