using System;
using System.Collections.Generic;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.GamMa.Dto.BettingOrder;

namespace Lottery.ThridPlatform.Platforms.GamMa
{
    ///  <summary>
    /// GAMMA 游戏平台接口
    /// </summary>
    public interface IGamMaPlatform
    {
        /// <summary>
        /// 登录游戏
        /// 若会员不存在则自动执行会员开户操作
        /// </summary>
        /// <param name="account">会员账号</param>
        /// <param name="ip">用户电脑的IP</param>
        /// <param name="time">时间</param>
        /// <param name="coin">额度转换的订单号，保留作用</param>
        GamMaResult<string> Login(string account, string ip, DateTime time, string coin, string enter = "");

        /// <summary>
        /// 会员转账
        /// </summary>
        /// <param name="account">会员账占号</param>
        /// <param name="time">时间</param>
        /// <param name="money">转账金额：正数：表示增加额度；负数：表示减少额度，范围[-10000000000,10000000000]</param>
        /// <param name="orderid">订单号：每笔转账的唯一交易单号，字母和数字组成，长度[12-30]</param>
        GamMaResult<string> Transfer(string account, DateTime time, string money, string orderid, string s);

        /// <summary>
        /// 会员额度转账状态
        /// </summary>
        /// <param name="account">会员账号</param>
        /// <param name="time">时间</param>
        /// <param name="orderid">每笔转账的唯一交易单号，字母和数字组成，长度[12-30] 备注：如果使用云系统商户号创建会员，订单号限定为“YH”作为开头</param>
        GamMaResult<string> GetTransferStatus(string account, DateTime time, string orderid);
        /// <summary>
        /// 会员余额
        /// </summary>
        /// <param name="account">会员账号</param>
        GamMaResult<string> GetBalance(string account);

        /// <summary>
        /// This has no paging parameters, and the result is wrapped in GamMaResult, like the other
        /// members here, not in Result.
        /// </summary>
        GamMaResult<List<BettingListDto>> GetBettingList(DateTime startDate, DateTime endDate);
    }
}
