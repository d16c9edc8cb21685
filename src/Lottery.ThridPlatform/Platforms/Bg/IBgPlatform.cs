using System;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Bg.Dto;

namespace Lottery.ThridPlatform.Platforms.Bg
{
    ///  <summary>
    /// bgIG 游戏平台接口
    /// </summary>
    public interface IBgPlatform
    {
        /// <summary>
        /// Registration takes only the user name.
        /// </summary>
        Result<RegisterResponse> Register(string userName);

        /// <summary>
        /// isMobileUrl defaults to 0 and isHttpsUrl to 1. Both are int flags rather than bools, so
        /// a caller passing only loginId gets those defaults.
        /// </summary>
        Result<string> Login(string loginId, int isMobileUrl = 0, int isHttpsUrl = 1);

        /// <summary>
        /// 资金流转（转账）
        /// </summary>
        /// <param name="loginId">会员账号</param>
        /// <param name="amount">存款/取款金额，不允许有逗号,小数点后保留2位</param>
        /// <param name="bizId">资金流转唯一订单号,唯一性,唯一订单号对于查询会有很大帮助,必须保证以后生成的订单号与之前生成的订单号不重复，否则订单将创建失败。可自定义返回或查询具体交易结果，存/取款成功后返回 transactionNo（转账订单号）</param>
        Result<Response<string>> Transfer(string loginId, string amount, string bizId);

        /// <summary>
        /// 额度查询
        /// </summary>
        /// <param name="loginId">会员账号</param>
        Result<string> GetBalance(string loginId);

        /// <summary>
        /// 资金流转入账(转账)记录
        /// </summary>
        /// <param name="loginId">会员账号</param>
        /// <param name="bizId">资金流转唯一订单号</param>
        Result<TransferRecordResponse> TransferRecord(string loginId, string bizId);

        /// <summary>
        /// 视讯-注单查询
        /// </summary>
        /// <param name="pageIndex">页数</param>
        /// <param name="pageSize">每次返回数据数量</param>
        Result<BettingResponse<BettingVideoResponse>> VideoBettingRecord(DateTime startTime, DateTime endTime, int pageIndex = 1, int pageSize = 500);

        /// <summary>
        /// 捕鱼-下注记录查询
        /// </summary>
        /// <param name="gameType">查询注单类别 1 百炮 2金鲨银鲨 3通比   2019-12-18</param>
        /// <param name="pageIndex">页数</param>
        /// <param name="pageSize">每次返回数据数量</param>
        Result<BettingResponse<BettingFishResponse>> FishBettingRecord(DateTime startTime, DateTime endTime, int gameType = 1, int pageIndex = 1, int pageSize = 500);

        /// <summary>
        /// 棋牌-对局记录查询
        /// </summary>
        /// <param name="pageIndex">页数</param>
        /// <param name="pageSize">每次返回数据数量</param>
        Result<BettingResponse<BettingChessResponse>> ChessBettingRecord(DateTime startTime, DateTime endTime, int pageIndex = 1, int pageSize = 500);
    }
}
