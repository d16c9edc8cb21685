/*
 * Wraps the AoSheng game service behind one method per remote call: register, game URL, credit,
 * order status, debit, balance, game records and game list. Construction stores the settings and
 * runs AoShengSettingChecker on them, throwing if they fail, so every method works from settings
 * that passed that check. Each method builds the matching Api class bound to Setting and fills its
 * Model with AppKey from the settings plus the caller's arguments. It then calls Execute and
 * returns that Result unchanged. Setting is the only state the methods share, and none of them
 * changes it.
 */
using Lottery.Api;
using Lottery.Api.Http;
using Lottery.Lib.Response;
using Lottery.Lib.Security;
using NLog;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.AoSheng.Checker;
using Lottery.ThridPlatform.Platforms.AoSheng.Dto;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.AoSheng
{
    /// <summary>
    /// Setting is assigned once in the constructor and read by every public method. Because the
    /// methods are virtual, a subclass can reshape individual requests while keeping the same
    /// settings.
    /// </summary>
    internal class AoShengPlatform : PlatformBase, IAoShengPlatform
    {



        #region 配置信息
        /// <summary>
        /// 配置信息
        /// </summary>
        protected AoShengSetting Setting { get; set; }





        /// <summary>
        /// 构造函数
        /// </summary>
        internal AoShengPlatform(AoShengSetting settings)
        {
            // 配置文件参数
            Setting = settings;

            // The check runs after Setting is assigned, so it validates the same object the
            // methods will read later. This class runs it only here, at construction.
            var settingResult = SettingChecker.Check(Setting);
            if (settingResult.Code != Lib.Response.Code.Success)
            {
                // A failing check aborts construction with the checker's message, so no instance
                // exists with missing or disabled settings. For example, Enable set to false
                // throws the not-enabled message.
                throw new Exception(settingResult.InnerMessage);
            }
        }


       







        #endregion

        #region 私有方法


        /// <summary>
        /// Sealed, so a subclass cannot swap out the checker the constructor depends on. Each read
        /// creates a new AoShengSettingChecker, which holds no fields.
        /// </summary>
        protected sealed override ISettingChecker SettingChecker
        {
            get
            {
                return new AoShengSettingChecker();
            }
        }







        #endregion

        #region 公共方法
        /// <summary>
        /// 注册账号
        /// </summary>
        public virtual Lottery.Lib.Response.Result<Lottery.ThridPlatform.Platforms.AoSheng.Dto.Response> RegistAccount(string accountName, string realName)
        {

            // AppKey and SiteNumber come from the settings, and the account and real name come
            // straight from the caller. This method does no argument checks of its own before
            // Execute.
            Api.Regist<Lottery.Lib.Response.Result<Lottery.ThridPlatform.Platforms.AoSheng.Dto.Response>> apiBase = new Api.Regist<Result<Dto.Response>>(Setting)
            {
                Model = new RegistRequest
                {
                    AppKey = Setting.AppKey,
                    AccountName = accountName,
                    RealName = realName,
                    SiteNumber = Setting.SiteNumber
                }
            };

            // Request building, sending and reply parsing all happen inside Execute. Its result is
            // passed back unchanged, so failures reach the caller however Api.Regist reports them.
            var apiResult = apiBase.Execute();

            return apiResult;
        }


        /// <summary>
        /// 获取游戏地址
        /// </summary>
        public virtual Lottery.Lib.Response.Result<string> GetGameUrl(string accountName)
        {

            // The request carries only AppKey, AccountName and SiteNumber. The other
            // GetGameUrlRequest fields, such as ReturnUrl and GamePlayerId, stay null.
            Api.GetGameUrl<Lottery.Lib.Response.Result<string>> apiBase = new Api.GetGameUrl<Result<string>>(Setting)
            {
                Model = new GetGameUrlRequest
                {
                    AppKey=Setting.AppKey,
                    AccountName = accountName,
                    SiteNumber=Setting.SiteNumber
                }
            };

            var apiResult = apiBase.Execute();


            return apiResult;
        }


        /// <summary>
        /// 上分
        /// </summary>
        public virtual Lottery.Lib.Response.Result<Lottery.ThridPlatform.Platforms.AoSheng.Dto.Response> Recharge(string accountName, decimal money,string orderId)
        {


            // orderId is sent as FlowNumber, the same field GetOrder takes, so the identifier
            // passed here is what later looks up this transfer's state. money is forwarded as
            // given.
            Api.Recharge<Lottery.Lib.Response.Result<Lottery.ThridPlatform.Platforms.AoSheng.Dto.Response>> apiBase = new Api.Recharge<Result<Dto.Response>>(Setting)
            {
                Model = new Dto.RechargeRequest
                {
                    AppKey = Setting.AppKey,
                    AccountName = accountName,
               
                    Money = money,
                    FlowNumber = orderId
                }
            };

            var apiResult = apiBase.Execute();


            return apiResult;
        }


        /// <summary>
        /// 获取订单状态
        /// </summary>
        public virtual Lottery.Lib.Response.Result<Lottery.ThridPlatform.Platforms.AoSheng.Dto.GetOrderResponse> GetOrder(string orderId)
        {


            // Only AppKey and FlowNumber are sent, so orderId must be the value that was passed to
            // Recharge or Withdraw.
            Api.GetOrder<Lottery.Lib.Response.Result<Lottery.ThridPlatform.Platforms.AoSheng.Dto.GetOrderResponse>> apiBase = new Api.GetOrder<Result<Dto.GetOrderResponse>>(Setting)
            {
                Model = new Dto.GetOrderRequest
                {
                    AppKey=Setting.AppKey,
                    FlowNumber=orderId
                }
            };

            var apiResult = apiBase.Execute();


            return apiResult;
        }


        /// <summary>
        /// 下分
        /// </summary>
        public virtual Lottery.Lib.Response.Result<Lottery.ThridPlatform.Platforms.AoSheng.Dto.Response> Withdraw(string accountName, decimal money,string orderId)
        {


            // Builds the same AppKey, AccountName, Money and FlowNumber request as Recharge, but
            // sends it through Api.Widthdraw.
            Api.Widthdraw<Lottery.Lib.Response.Result<Lottery.ThridPlatform.Platforms.AoSheng.Dto.Response>> apiBase = new Api.Widthdraw<Result<Dto.Response>>(Setting)
            {
                Model = new Dto.WithdrawRequest
                {
                    AppKey=Setting.AppKey,
                    AccountName=accountName,                  
                    Money=money,
                    FlowNumber=orderId
                }
            };

            var apiResult = apiBase.Execute();


            return apiResult;
        }

        /// <summary>
        /// 查询玩家游戏主账户余额
        /// </summary>
        public virtual Lottery.Lib.Response.Result<Lottery.ThridPlatform.Platforms.AoSheng.Dto.GetBalanceResponse> GetBalance(string accountName)
        {

            // Balance is queried by account name alone, plus the AppKey from the settings.
            Api.GetBalance<Lottery.Lib.Response.Result<Lottery.ThridPlatform.Platforms.AoSheng.Dto.GetBalanceResponse>> apiBase = new Api.GetBalance<Result<Dto.GetBalanceResponse>>(Setting)
            {
                Model = new Dto.GetBalanceRequest
                {
                    AppKey=Setting.AppKey,
                    AccountName=accountName
                }
            };

            var apiResult = apiBase.Execute();


            return apiResult;

        }

        /// <summary>
        /// 分页获取玩家游戏记录
        /// </summary>
        public virtual Lottery.Lib.Response.Result<Lottery.ThridPlatform.Platforms.AoSheng.Dto.GetRecordsResponse> GetGameRecords(long  startTime,long endTime,int currPage=1,int pageSize =500)
        {


            // startTime and endTime go through untouched as longs. Paging defaults to page 1 with
            // 500 rows, so reading further rows means calling again with a higher currPage.
            Api.GetGameRecord<Lottery.Lib.Response.Result<Lottery.ThridPlatform.Platforms.AoSheng.Dto.GetRecordsResponse>> apiBase = new Api.GetGameRecord<Result<Dto.GetRecordsResponse>>(Setting)
            {
                Model = new Dto.GetRecordsRequest
                {
                    AppKey=Setting.AppKey,
                    StartTime=startTime,
                    EndTime = endTime,
                    CurrentPage=currPage,
                    PageSize=pageSize             
                }
            };

            var apiResult = apiBase.Execute();


            return apiResult;
        }


        /// <summary>
        /// 获取游戏列表
        /// </summary>
        public virtual Lottery.Lib.Response.Result<List<Lottery.ThridPlatform.Platforms.AoSheng.Dto.GetGameListResponse>> GetGameList()
        {

            // The game list request needs nothing from the caller; only the AppKey is sent.
            Api.GetGameList<Lottery.Lib.Response.Result<List<Lottery.ThridPlatform.Platforms.AoSheng.Dto.GetGameListResponse>>> apiBase = new Api.GetGameList<Result<List<Dto.GetGameListResponse>>>(Setting)
            {
                Model = new Dto.GetGameListRequest
                {
                    AppKey=Setting.AppKey
                }
            };

            var apiResult = apiBase.Execute();


            return apiResult;
        }


        #endregion


    }
}
