/*
 * Shapes the typed Result of the transfer-status reply. Status is an int code for the outcome,
 * while the money figures are strings that callers must parse before doing any arithmetic.
 */
namespace Lottery.ThridPlatform.Platforms.BaiSheng.Dto
{
    /// <summary>
    /// 转账状态 响应
    /// </summary>
    public class TransferStatusResponse
    {

        #region -- 响应参数 Status --

        /// <summary>
        /// 错误描述: 转账结果,1成功2失败3转账中4重复代理号5金额格式不正确6金额不符合规则(失败会进行返回从游戏币返回现实点数操作)
        /// </summary>
        public int Status { get; set; }

        #endregion

        #region -- 响应参数 Money --

        /// <summary>
        /// 玩家总余额(已转入游戏币+游戏币的总余额,保留两位小数)
        /// </summary>
        public string Money { get; set; }

        #endregion

        #region -- 响应参数 Balance --

        /// <summary>
        /// A further balance figure, sent as a string alongside Money.
        /// </summary>
        public string Balance { get; set; }

        #endregion


        #region -- 响应参数 ThirdId --

        /// <summary>
        /// String identifier returned by the platform.
        /// </summary>
        public string ThirdId { get; set; }

        #endregion
    }
}
