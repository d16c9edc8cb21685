using Lottery.Api;
using Lottery.Lib.Response;
using Newtonsoft.Json;

namespace Lottery.ThridPlatform.Platforms.PG.Dto
{
    internal class ApiRequest
    {
    }

    internal class ApiResponse<T>
    {
        public ApiError error { get; set; }
        public T data { get; set; }
    }
    internal class ApiError
    {
        public string code { get; set; }
        public string message { get; set; }
    }

    #region 创建玩家
    internal class CreatePlayerResp
    {
        public int action_result { get; set; }
        public bool actionResult { get; set; }
    }
    #endregion

    #region 获得玩家金额

    internal class GetPlayerBalanceReq : IModel
    {
        public string operator_token { get; set; }
        public string secret_key { get; set; }
        public string player_name { get; set; }
    }

    /// <summary>
    /// 主钱包
    /// </summary>
    internal class CashWallet
    {
        public string key { get; set; }
        public long cashId { get; set; }
        public decimal cashBalance { get; set; }
    }
    /// <summary>
    /// 红利钱包
    /// </summary>
    internal class BonusWallet
    {
        public decimal totalBonusBalance { get; set; }
    }
    /// <summary>
    /// 免费游戏钱包
    /// </summary>
    internal class FreeGameWallet
    {
        public decimal freeGameBalance { get; set; }
    }
    #endregion

    #region 启动游戏（一个游戏一个方法，全部都返回地址 url）
    internal class LaunchGameExtraArgs
    {
        public string ops { get; set; }
        public string l { get; set; }
        public int width { get; set; }
    }

    internal class LaunchGameResp
    {
        public string launchGameUrl { get; set; }
    }
    #endregion

    #region 商户登录
    internal class MerchantLoginReq : IModel
    {
        public string operator_token { get; set; }
        public string secret_key { get; set; }
    }

    public class MerchantLoginResp
    {
        public string operator_session { get; set; }
    }
    #endregion
}
