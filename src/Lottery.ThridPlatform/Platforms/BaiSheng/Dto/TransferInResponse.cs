namespace Lottery.ThridPlatform.Platforms.BaiSheng.Dto
{
    /// <summary>
    /// 转账转入 响应
    /// </summary>
    public class TransferInResponse
    {

        #region -- 响应参数 TotalMoney --

        /// <summary>
        /// 玩家总余额,已转入游戏币+游戏币的总余额,保留两位小数
        /// </summary>
        public string TotalMoney { get; set; }

        #endregion

        #region -- 响应参数 FreeMoney --

        /// <summary>
        /// 不可转账金额,投注中金额,不足转账单位则不可转账,需等投注结束后方可转账,保留两位小数
        /// </summary>
        public string FreeMoney { get; set; }

        #endregion

    }
}
