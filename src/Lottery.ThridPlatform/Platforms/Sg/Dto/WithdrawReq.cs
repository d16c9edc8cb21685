using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.Sg.Dto
{
    /// <summary>
    /// The fields match DepositReq; per the amount comment, the direction rests on the sign of
    /// amount, not on the class. Here editRange is a string, while CreatePlayerReq uses bool.
    /// </summary>
    internal class WithdrawReq : IModel
    {
        /// <summary>
        /// 玩家id
        /// </summary>
        public string playerId { get; set; }

        /// <summary>
        /// 转账余额，<0代表提现把玩家账户额度转回给代理商，>0表示充值代理商转点给玩家。单位是代理的货币
        /// </summary>
        public double amount { get; set; }

        /// <summary>
        /// 仅当未设定费用层级，强制转点，而且接口结束后立刻呼叫玩家转账记录，若状态是0-失败时，成败代表自动处理完毕，无需代理商处20理，这笔资料不会列入转账记录
        /// </summary>
        public bool force { get; set; }

        /// <summary>
        /// 代理商使用api设定费用层级超过使用，类型必须适用category中所属category名称
        /// "range": "默认/living/slot/fishingMachine/esports/chess"
        /// </summary>
        public string range { get; set; }

        /// <summary>
        /// 若该玩家已存在时，设定建立或修改玩家时是否更新range的费用层级设定（不同于update的可以使用费用层级设定，此设定为立即更新）
        /// </summary>
        public string editRange { get; set; }

        /// <summary>
        /// 是真实游戏还是测试游戏，测试游戏请传送-1
        /// </summary>
        public int tesing { get; set; }

        /// <summary>
        /// 使用游戏场馆的转账订单编号，格式:xxxx-xxxx-xxxx-xxxx-xxxx（29个字元，中间4个横杆，其余32个字母或数字共36个字元）
        /// </summary>
        public string unique { get; set; }

    }
}
