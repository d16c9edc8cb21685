namespace Lottery.ThridPlatform.Platforms.KaiYuan.Dto
{
    public class Response<T>
    {
        /// <summary>
        /// 操作的子类型标识,进入游戏GetUrl;充值Transfer;强制踢人KickPlayer;查询余额GetBalance
        ///        查询玩家在线状态GetIsOnline;(KK黄金)查询玩家实时流水BetLog;查询运营商余额GetAgentMoney
        ///        游戏记录GetRecord;上下分记录GetProfit;注销用户Cancel;用于找回用户信息GetUser
        /// </summary>
        public string S { get; set; }

        /// <summary>
        /// 返回的信息，json，包括成功后json数据以及请求错误信息
        /// </summary>
        public string M { get; set; }

        /// <summary>
        /// 返回的数据 json数据
        /// </summary>
        public T D { get; set; }
    }
}
