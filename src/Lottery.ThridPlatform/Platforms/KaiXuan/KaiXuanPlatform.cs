/*
 * Public entry point for KaiXuan operations. The constructor validates the settings once and
 * throws if they fail. Each method then fills a request model with Agent from those settings, a
 * caller-supplied timestamp and a fixed or given sub-operation code S. It hands the model to a
 * matching API object and returns that object's Execute result unchanged. The one Setting instance
 * is shared by every request this object builds.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms;
using Lottery.ThridPlatform.Platforms.KaiXuan.Api;
using Lottery.ThridPlatform.Platforms.KaiXuan.Checker;
using Lottery.ThridPlatform.Platforms.KaiXuan.Dto;
using System;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.KaiXuan
{
    /// <summary>
    /// KaiXuan平台对象
    /// </summary>
    internal class KaiXuanPlatform : PlatformBase, IKaiXuanPlatform
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="settings">配置</param>
        internal KaiXuanPlatform(KaiXuanSetting settings)
        {
            // Assigned before the check because the checker is handed this property.
            this.Setting = settings;
            Result result = this.SettingChecker.Check(Setting);
            if(result.Code != Lib.Response.Code.Success)
            {
                // Invalid configuration stops construction with the checker's message, so no
                // instance exists with settings that failed the check.
                throw new Exception(result.InnerMessage);
            }
        }
        /// <summary>
        /// 基础请求配置
        /// </summary>
        protected KaiXuanSetting Setting { get; set; }
        /// <summary>
        /// 验证方法
        /// </summary>
        protected override ISettingChecker SettingChecker
        {
            // Creates a new checker on every access; no checker state is kept between calls.
            get { return new KaiXuanSettingChecker(); }
        }
        /// <summary>
        /// 登录游戏
        /// </summary>
        /// <param name="account">会员账号</param>
        /// <param name="ip">客户端请求IP</param>
        /// <param name="timestamp">时间戳(毫秒)</param>
        /// <param name="kindId">游戏Id</param>
        /// <param name="money">要下分的金额</param>
        /// <returns>登录结果</returns>
        public virtual Result<string> Login(string account, string ip, string timestamp, string kindId = "0", string money = "0")
        {
            // Orderid concatenates Agent, local time to milliseconds and the account. For example,
            // Agent "10001" and account "u1" give "10001", then 17 digits, then "u1", so two
            // logins for the same account in the same millisecond share an id. LineCode reuses
            // Agent, S is fixed at "0", and kindId and money default to "0".
            var request = new Api.Login<Result<string>>(this.Setting)
            {
                Model = new LoginRequest
                {
                    Agent = Setting.Agent,
                    Timestamp = timestamp,
                    S = "0",
                    Account = account,
                    Money = money,
                    Orderid = Setting.Agent + DateTime.Now.ToString("yyyyMMddHHmmssfff") + account,
                    Ip = ip,
                    LineCode = Setting.Agent,
                    KindID = kindId,
                }
            };
            // The API object's result is passed through with no extra checks here.
            var Result = request.Execute();
            return Result;
        }
        /// <summary>
        /// 转账(上下分)
        /// </summary>
        /// <param name="account">会员帐号</param>
        /// <param name="timestamp">时间戳(毫秒)</param>
        /// <param name="money">游戏中要加或减的分数</param>
        /// <param name="orderid">流水号;英文字母+数字+下划线，不多于45个字母</param>
        /// <param name="s">5.从平台下分到游戏 6.从游戏上分到平台 7.获取玩家所有钱（游戏+下分剩余）  8.获取游戏里金币  9.踢玩家下线</param>
        /// <returns>转账</returns>
        public virtual Result<Response<TransferResponse>> Transfer(string account, string timestamp, string money, string orderid, string s)
        {
            // Unlike Login, the caller chooses both the order id and S. Per the parameter docs, S
            // selects the operation, for example "5" or "6" for the two transfer directions.
            var requset = new Api.Transfer<Result<Response<TransferResponse>>>(this.Setting)
            {
                Model = new TransferRequest
                {
                    Agent = Setting.Agent,
                    Timestamp = timestamp,
                    S = s,
                    Account = account,
                    Money = money,
                    Orderid = orderid

                }
            };
            // Validation and outcome come back inside the returned result; nothing is inspected
            // here.
            var result = requset.Execute();
            return result;
        }
        /// <summary>
        /// 转账状态
        /// </summary>
        /// <param name="account">会员帐号</param>
        /// <param name="timestamp">时间戳(毫秒)</param>
        /// <param name="orderid">要查询的流水号</param>
        /// <returns>转账状态</returns>
        public virtual Result<TransferStatusResponse> GetTransferStatus(string account, string timestamp, string orderid)
        {
            // S is fixed at "4", and the lookup is keyed by Orderid.
            var requset = new Api.TransferStatus<Result<TransferStatusResponse>>(this.Setting)
            {
                Model = new TransferStatusRequest
                {
                    Agent = Setting.Agent,
                    Timestamp = timestamp,
                    S = "4",
                    Orderid = orderid
                }
            };
            var result = requset.Execute();
            return result;
        }
        /// <summary>
        /// 获取余额
        /// </summary>
        /// <param name="account">会员帐号</param>
        /// <param name="timestamp">时间戳(毫秒)</param>
        /// <returns>会员余额</returns>
        public virtual Result<GetBalanceResponse> GetBalance(string account, string timestamp)
        {
            // S is fixed at "7", which the Transfer parameter docs describe as fetching all of a
            // player's money, covering the game and the remaining balance.
            var requset = new Api.GetBalance<Result<GetBalanceResponse>>(this.Setting)
            {
                Model = new GetBalanceRequest
                {
                    Agent = Setting.Agent,
                    Timestamp = timestamp,
                    S = "7",
                    Account = account
                }
            };
            var result = requset.Execute();
            return result;
        }
        /// <summary>
        /// 获取投注列表
        /// </summary>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="timestamp">时间戳(毫秒)</param>
        /// <returns>投注列表</returns>
        public virtual Result<List<BettingListDto>> GetBettingList(string startDate, string endDate, string timestamp)
        {
            // S is fixed at "6". Start and end times pass through as strings with no parsing or
            // format check at this level.
            var requset = new Api.BettingList<Result<List<BettingListDto>>>(this.Setting)
            {
                Model = new BettingOrderRequest
                {
                    Agent = Setting.Agent,
                    Timestamp = timestamp,
                    S = "6",
                    StartTime = startDate,
                    EndTime = endDate
                }
            };
            // The list result is returned exactly as Execute produced it.
            var Result = requset.Execute();
            return Result;
        }
    }
}
