using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.YunJi.Dto;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.YunJi
{
    /// <summary>
    /// Recharge and Withdraw share orderId with GetOrder, which takes nothing else, so an orderId
    /// must never repeat. A status of 1 means the order is still processing, so query it again.
    /// GetGameRecords takes long start and end times and 500 rows per page.
    /// </summary>
    public interface IYunJiPlatform
    {
        /// <summary>
        /// 用户注册
        /// </summary>
        Result<Response> RegistAccount(string accountName, string realName);
      /// <summary>
      /// 登录地址
      /// </summary>
        Result<string> GetGameUrl(string accountName);
        /// <summary>
        /// 上分
        /// </summary>

        Result<Response> Recharge(string accountName, decimal money, string orderId);

        /// <summary>
        /// 查询订单 汇款：1正常处理中，2完成 3失败
        /// </summary>
        Result<GetOrderResponse> GetOrder(string orderId);

        /// <summary>
        /// 下分
        /// </summary>
        Result<Response> Withdraw(string accountName, decimal money, string orderId);


        /// <summary>
        /// 获取余额
        /// </summary>
        Result<GetBalanceResponse> GetBalance(string accountName);

        /// <summary>
        ///查询游戏对局记录
        /// </summary>

        Result<GetRecordsResponse> GetGameRecords(long startTime, long endTime, int currPage = 1, int pageSize = 500);

        /// <summary>
        /// 游戏列表
        /// </summary>
        Result<List<GetGameListResponse>> GetGameList();


    }
}
