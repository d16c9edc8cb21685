using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.ShaBa.Dto;

namespace Lottery.ThridPlatform.Platforms.ShaBa
{
    /// <summary>
    /// Every call except GetRecords needs both userName and password, so the password must stay
    /// available after Regist. This interface has no transfer status query, so a Recharge or
    /// Withdraw is traced only through its orderid and the returned TransferResponse. GetRecords
    /// takes start and end as long values.
    /// </summary>
    public interface IShaBaPlatform
    {
        /// <summary>
        /// 注册玩家
        /// </summary>
        Result<Response<RegistResponse>> Regist(string userName, string password);

        /// <summary>
        /// 这是游戏链接
        /// </summary>
        /// <param name="device">0:网页版</param>
        Result<string> GetGameUrl(string userName, string password, int device = 0);
        /// <summary>
        /// 体育投注额度上分
        /// </summary>
        /// <param name="amount">分数</param>
        /// <param name="orderid">由对方第三方平台自行组织提供,唯⼀性（最⼤⻓度： 50）</param>
        Result<Response<TransferResponse>> Recharge(string userName, string password, decimal amount, string orderid);
        /// <summary>
        ///  体育投注额度下分
        /// </summary>
        /// <param name="amount">分数</param>
        /// <param name="orderid">由对方第三方平台自行组织提供,唯⼀性（最⼤⻓度： 50）</param>
        Result<Response<TransferResponse>> Withdraw(string userName, string password, decimal amount, string orderid);
        /// <summary>
        /// 查询游戏账号余额
        /// </summary>
        Result<decimal> GetBalance(string userName, string password);

        /// <summary>
        /// 获取游戏注单
        /// </summary>
        /// <param name="page">当前页码(默认为第⼀⻚)</param>
        /// <param name="status">可根据游戏是否已开奖、 结算进⾏筛选。
        /// 传参形式为level， 具体参数意义如下：
        /// 0： 获取所有游戏注单
        /// 1： 未开奖游戏注单
        /// 2： 已开奖游戏注单
        ///  3： 已结算游戏注单(已从 asia-lobby 扣除相应额度)</param>
        /// <param name="type">游戏种类(可选) 。
        /// 未填写时返回全部种类游戏注单， 指定游戏种类会使返回结果集中只包含该游戏种类
        /// 的游戏结果</param>
        Result<Response<GetRecordsResponse>> GetRecords(long start, long end, int page = 1, int status = 0, string type = "AIO");

    }

}
