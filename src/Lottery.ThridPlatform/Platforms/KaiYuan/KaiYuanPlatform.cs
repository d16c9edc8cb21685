/*
 * Wraps the KaiYuan lottery API: each public method builds a request model from the stored
 * settings plus the caller's values, hands it to a per-operation Api class and returns that
 * class's Execute result unchanged. The constructor runs the settings through SettingChecker and
 * throws on anything but Success, so an instance only exists once its settings have passed that
 * check. Every request carries Setting.Agent and a millisecond Unix timestamp from GetTimeStamp.
 * Login, GetTransferStatus and Transfer stamp the caller's time, while GetBalance and
 * GetBettingList stamp the current clock. The S argument defaults differ per method ("0", "7",
 * "6", "4"), and Transfer has no default for it.
 */
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.KaiYuan.Dto;
using Lottery.ThridPlatform.Platforms.KaiYuan.Dto.BettingOrder;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.KaiYuan
{
    internal class KaiYuanPlatform : PlatformBase, IKaiYuanPlatform
    {
        protected KaiYuanSettings Setting { get; set; }

        /// <summary>
        /// Setting is assigned before the check because the checker reads this.Setting. A failed
        /// check becomes a plain Exception carrying the checker's InnerMessage.
        /// </summary>
        internal KaiYuanPlatform(KaiYuanSettings settings) {
            this.Setting = settings;
            var settingCheckResult = this.SettingChecker.Check(this.Setting);
            if (settingCheckResult.Code != Code.Success) {
                throw new Exception(settingCheckResult.InnerMessage);
            }
        }

        /// <summary>
        /// Sealed, so subclasses cannot swap out the settings validation. A new checker is created
        /// on each access.
        /// </summary>
        protected sealed override ISettingChecker SettingChecker { get => new KaiYuanSettingChecker();  }


        /// <summary>
        /// 登陆
        /// 注册＆取得游戏ＵＲＬ。
        /// 说明：使用玩家的会员帐号登入彩票游戏。
        /// </summary>
        /// <param name="account">会员帐号</param>
        public virtual KaiYuanResult<string> Login(string account, string ip, DateTime time, string kindId = "0", string money = "0", string s = "0")
        {
            // Timestamp and Orderid both come from the same time value. For example, Agent "LC",
            // local time 2018-01-03 12:24:15 and account "zs006" give Orderid
            // "LC20180103122415zs006". Two logins for the same account within one second therefore
            // produce the same Orderid. LineCode reuses Agent.
            var api = new Api.Login<KaiYuanResult<string>>(this.Setting)
            {
                Model = new LoginRequest
                {
                    Agent = this.Setting.Agent,
                    Timestamp = GetTimeStamp(time),
                    S = s,
                    Account = account,
                    Money = money,
                    Orderid = Setting.Agent + time.ToString("yyyyMMddHHmmss") + account,
                    Ip = ip,
                    LineCode = this.Setting.Agent,
                    KindID = kindId
                }
            };
            KaiYuanResult<string> result = api.Execute();
            return result;
        }


        /// <summary>
        /// 取得可用点数。
        ///说明：查询玩家的余额。
        /// </summary>
        /// <param name="account">会员帐号</param>
        public virtual KaiYuanResult<string> GetBalance(string account, string s = "7")
        {
            // The timestamp is taken from DateTime.Now at call time, so callers cannot back-date
            // this request.
            var api = new Api.GetBalance<KaiYuanResult<string>>(this.Setting)
            {
                Model = new GetBalanceRequest
                {
                    Agent = this.Setting.Agent,
                    Timestamp = GetTimeStamp(DateTime.Now),
                        S = s,
                    Account = account,
                }
            };
            KaiYuanResult<string> result = api.Execute();
            return result;
        }

        /// <summary>
        /// 订单记录查询
        /// 订单记录查询
        /// 说明：取得提供的下注记录。
        /// 订单日期范围为订单一个月内
        /// 缩小查询范围(如最近两小时)结果将以实际搜寻速度为主，请不要为了速度而缩小搜寻范围。速度受到网页查询时间限制。
        /// </summary>
        /// <param name="startDate">起始时间</param>
        /// <param name="endDate">结束时间</param>
        public virtual Result<List<BettingListDto>> GetBettingList(DateTime startDate, DateTime endDate, string s = "6")
        {
            // StartTime and EndTime go through the same millisecond conversion as Timestamp. No
            // range or ordering check happens here, so an inverted or over-long range is sent as
            // given. This returns Result rather than KaiYuanResult.
            var api = new Api.BettingList<Result<List<BettingListDto>>>(this.Setting)
            {
                Model = new BettingOrderRequest
                {
                    Agent = this.Setting.Agent,
                    Timestamp = GetTimeStamp(DateTime.Now),
                    S = s,
                    StartTime = GetTimeStamp(startDate),
                    EndTime = GetTimeStamp(endDate),
                }
            };
            Result<List<BettingListDto>> result = api.Execute();
            return result;
        }

        /// <summary>
        /// 取得玩家转帐状态。
        /// 转帐状态处理下别说明
        ///　转帐状态查询 查询转换餘额结果。
        ///　交易订单号(orderid)有实际转帐出帐才会产生订单号状态( status )。操作时交易单号只需要有实际转帐动作。
        /// </summary>
        /// <param name="account">会员帐号</param>
        public virtual KaiYuanResult<string> GetTransferStatus(string account, DateTime time, string orderid, string s = "4")
        {
            // The lookup is keyed only by Orderid. It is meaningful only for an order id that was
            // used in an actual Transfer.
            var api = new Api.TransferStatus<KaiYuanResult<string>>(this.Setting)
            {
                Model = new TransferStatusRequest
                {
                    Agent = this.Setting.Agent,
                    Timestamp = GetTimeStamp(time),
                    S = s,  
                    Orderid = orderid
                }
            };
            KaiYuanResult<string> result = api.Execute();
            return result;
        }

        /// <summary>
        /// 游戏币转换
        /// 游戏币转换 从厅主账号转换至用户账号。
        /// 说明：充值动作。
        /// 平台进行下注操作前游戏币 需要从上端帐号转换过来( IN ),转换下注后游戏币也需要转出 ( OUT ) 到上端。
        /// </summary>
        /// <param name="account">会员帐号</param>
        /// <param name="money">充值金额</param>
        /// <param name="orderid">Agent+yyyyMMddHHmmss+会员帐号, 范例：LC201801031224150000zs006</param>
        public virtual KaiYuanResult<string> Transfer(string account, DateTime time, string money, string orderid, string s)
        {
            // money and orderid are passed through as strings without validation. The caller must
            // build orderid itself, unlike Login, which builds its own.
            var api = new Api.Transfer<KaiYuanResult<string>>(this.Setting)
            {
                Model = new TransferRequest
                {
                    Agent = this.Setting.Agent,
                    Timestamp = GetTimeStamp(time),
                    S = s,
                    Account = account,
                    Money = money,
                    Orderid = orderid
                }
            };
            KaiYuanResult<string> result = api.Execute(); 
            return result;
        }

        /// <summary>
        /// 13位时间戳转换
        /// </summary>
        private static string GetTimeStamp(DateTime time)
        {
            // ToUniversalTime treats Local and Unspecified values as local time and leaves Utc
            // values as they are. For example, 1970-01-01 00:00:01 UTC gives "1000". Any date
            // between 2001-09-09 and 2286 yields 13 digits. Convert.ToInt64 rounds any fractional
            // milliseconds to the nearest whole number.
            DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            // 执行转换
            var value  = Convert.ToInt64((time.ToUniversalTime() - dt).TotalMilliseconds).ToString();
            return value;
        }
    }
}
