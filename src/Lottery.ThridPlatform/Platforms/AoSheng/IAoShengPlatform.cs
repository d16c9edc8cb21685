using System.Collections.Generic;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.AoSheng.Dto;

namespace Lottery.ThridPlatform.Platforms.AoSheng
{
    ///  <summary>
    /// 澳盛(AOS) 接口
    /// </summary>
    public interface IAoShengPlatform
    {
        ///  <summary>
        /// 创建账号（这里直接执行 账号注册与登录，统一处理账号重复的情况）
        /// </summary>
        ///  <param name="accountName">用户账号</param>
        ///  <param name="realName">真实姓名（若用户自己设置，则用户）独一无二</param>
        Result<Response> RegistAccount(string accountName, string realName);

        ///  <summary>
        /// 跳转游戏
        /// </summary>
        ///  <param name="accountName">玩家账号</param>
        Result<string> GetGameUrl(string accountName);

        ///  <summary>
        /// 充值
        /// </summary>
        ///  <param name="accountName">玩家账号</param>
        ///  <param name="money">充值 金额（本平台单位：元）</param>
        ///  <param name="orderId">订单Id(唯一单号，不得重复)</param>
        Result<Response> Recharge(string accountName, decimal money, string orderId);

        ///  <summary>
        /// 订单查询    查询方式  1，充值；  2，提款
        /// </summary>
        ///  <param name="orderId">订单Id(唯一单号，不得重复)</param>
        Result<GetOrderResponse> GetOrder(string orderId);

        ///  <summary>
        /// 提现
        /// </summary>
        ///  <param name="accountName">玩家账号</param>
        ///  <param name="money">提现 金额（本平台单位：元）</param>
        ///  <param name="orderId">订单Id(唯一单号，不得重复)</param>
        Result<Response> Withdraw(string accountName, decimal money, string orderId);

        ///  <summary>
        /// 获取用户余额
        /// </summary>
        ///  <param name="accountName">玩家账号</param>
        Result<GetBalanceResponse> GetBalance(string accountName);

        ///  <summary>
        /// 获取游戏记录
        /// </summary>
        ///  <param name="startTime">开始时间</param>
        ///  <param name="endTime">结束时间</param>
        ///  <param name="currPage">页数</param>
        ///  <param name="pageSize">每页数据条数</param>
        Result<GetRecordsResponse> GetGameRecords(long startTime, long endTime, int currPage = 1, int pageSize = 500);

        /// <summary>
        /// This takes no arguments and returns the game list as a List of GetGameListResponse, not
        /// a paged response.
        /// </summary>
        Result<List<GetGameListResponse>> GetGameList();
    }
}
