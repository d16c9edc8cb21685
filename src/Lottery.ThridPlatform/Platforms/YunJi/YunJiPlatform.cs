/*
 * Exposes each platform operation as one method. Each method builds a new API object from the
 * shared Setting, fills a request model from its arguments and the setting's AppKey, and returns
 * that object's Execute result. SiteNumber is also added for registration and game links. Settings
 * are validated once in the constructor, so an instance only exists with a setting that passed the
 * checker. No state is kept between calls besides Setting.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.YunJi.Api;
using Lottery.ThridPlatform.Platforms.YunJi.Checker;
using Lottery.ThridPlatform.Platforms.YunJi.Dto;
using System;

namespace Lottery.ThridPlatform.Platforms.YunJi
{
    /// <summary>
    /// 云迹棋牌平台
    /// </summary>
    internal class YunJiPlatform : PlatformBase, IYunJiPlatform
    {
        protected YunJiSetting Setting { get; set; }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="settings"></param>
        /// <exception cref="Exception"></exception>
        internal YunJiPlatform(YunJiSetting settings)
        {
            // Setting is assigned before the check because the check reads it; a failed check
            // throws, so no half-configured platform is returned.
            Setting = settings;
            var result = SettingChecker.Check(Setting);
            if (result.Code != Lib.Response.Code.Success)
            {
                throw new Exception(result.InnerMessage);
            }
        }
        /// <summary>
        /// A new checker is created on each access; the constructor reads it once.
        /// </summary>
        protected override Lottery.ThridPlatform.Checker.ISettingChecker SettingChecker => new YunJiSettingChecker();

        /// <summary>
        /// 玩家注册
        /// </summary>
        /// <param name="accountName"></param>
        /// <param name="realName"></param>
        /// <returns></returns>
        public virtual Result<Dto.Response> RegistAccount(string accountName, string realName)
        {
            // Sex, Birthday, CellPhoneNumber and Email stay null; only the values the registration
            // checker requires plus the site number are sent.
            var apiPlat = new Api.Regist<Result<Dto.Response>>(Setting);
            apiPlat.Model = new RegistRequest
            {
                AppKey = Setting.AppKey,
                AccountName = accountName,
                RealName = realName,
                SiteNumber = Setting.SiteNumber,
            };
            var result = apiPlat.Execute();
            return result;
        }

        /// <summary>
        /// 获取游戏链接
        /// </summary>
        /// <param name="accountName"></param>
        /// <returns></returns>
        public virtual Result<string> GetGameUrl(string accountName)
        {
            var apiPlat = new Api.GetGameUrl<Result<string>>(Setting);
            // GamePlayerId, GamePlayerRealName and ReturnUrl stay null; per the ReturnUrl comment,
            // leaving it empty sends the back button to the game list page.
            apiPlat.Model = new GetGameUrlRequest
            {
                AppKey = Setting.AppKey,
                AccountName = accountName,
                SiteNumber = Setting.SiteNumber
            };
            var result = apiPlat.Execute();
            return result;
        }

        /// <summary>
        /// 充值
        /// </summary>
        /// <param name="accountName">玩家用户名</param>
        /// <param name="money"></param>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public virtual Result<Dto.Response> Recharge(string accountName, decimal money, string orderId)
        {
            var apiPlat = new Api.Recharge<Result<Dto.Response>>(Setting);
            // orderId becomes the flow number. Per the FlowNumber comment, a number already used
            // is refused as a duplicate recharge, so an unclear outcome should be checked with
            // GetOrder before retrying with it.
            apiPlat.Model = new RechargeRequest
            {
                AppKey = Setting.AppKey,
                AccountName = accountName,
                Money = money,
                FlowNumber = orderId,
            };
            var result = apiPlat.Execute();
            return result;
        }

        /// <summary>
        /// 订单查询
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public virtual Result<GetOrderResponse> GetOrder(string orderId)
        {
            // Looks an order up by the same flow number that Recharge or Withdraw was given as
            // orderId.
            var apiPlat = new Api.GetOrder<Result<GetOrderResponse>>(Setting);
            apiPlat.Model = new GetOrderRequest
            {
                AppKey = Setting.AppKey,
                FlowNumber = orderId,
            };
            var result = apiPlat.Execute();
            return result;
        }

        /// <summary>
        /// 提现
        /// </summary>
        /// <param name="accountName">玩家用户名</param>
        /// <param name="money"></param>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public virtual Result<Dto.Response> Withdraw(string accountName, decimal money, string orderId)
        {
            // Same shape as Recharge, sending orderId as the withdrawal flow number.
            var apiPlat = new Api.Widthdraw<Result<Dto.Response>>(Setting);
            apiPlat.Model = new WithdrawRequest
            {
                AppKey = Setting.AppKey,
                AccountName = accountName,
                Money = money,
                FlowNumber = orderId,
            };
            var result = apiPlat.Execute();
            return result;
        }

        /// <summary>
        /// 获取玩家余额
        /// </summary>
        /// <param name="accountName"></param>
        /// <returns></returns>
        public virtual Result<GetBalanceResponse> GetBalance(string accountName)
        {
            // Only the account name identifies the player here; no player id is sent.
            var apiPlat = new Api.GetBalance<Result<GetBalanceResponse>>(Setting);
            apiPlat.Model = new GetBalanceRequest
            {
                AppKey = Setting.AppKey,
                AccountName = accountName,
            };
            var result = apiPlat.Execute();
            return result;
        }

        /// <summary>
        /// 获取游戏记录
        /// </summary>
        /// <param name="startTime">秒级别</param>
        /// <param name="endTime">秒级别</param>
        /// <param name="currPage"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public virtual Result<GetRecordsResponse> GetGameRecords(long startTime, long endTime, int currPage = 1, int pageSize = 500)
        {
            // Times are in seconds, as the parameter comments say. With the defaults a call asks
            // for page 1 with up to 500 rows. CheckGetRecordRequest rejects a page or size below 1
            // and negative times.
            var apiPlat = new Api.GetGameRecord<Result<GetRecordsResponse>>(Setting);
            apiPlat.Model = new GetRecordsRequest
            {
                AppKey = Setting.AppKey,
                StartTime = startTime,
                EndTime = endTime,
                CurrentPage = currPage,
                PageSize = pageSize
            };
            var result = apiPlat.Execute();
            return result;
        }

        /// <summary>
        /// 获取游戏列表
        /// </summary>
        /// <returns></returns>
        public virtual Result<System.Collections.Generic.List<GetGameListResponse>> GetGameList()
        {
            var apiPlat = new Api.GetGameList<Result<System.Collections.Generic.List<GetGameListResponse>>>(Setting);
            // Only AppKey is set; GetGameList's Execute computes and writes VerifyStr onto this
            // model before posting.
            apiPlat.Model = new GetGameListRequest
            {
                AppKey = Setting.AppKey,
            };
            var result = apiPlat.Execute();
            return result;
        }
    }
}
