/*
 * Changes one member's betting limits for a sport through the UG UpdateMemberLimitBySport
 * endpoint. Execute requires a non-blank account and five positive bet limits. It also requires at
 * least one commission group and at least one odds style, and each entry must match a code in
 * GroupCommManager or OddsStyleManager. Only then does it read Url and send the request. Every
 * validation problem returns early with only InnerMessage set.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Ug.Configs;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.ThridPlatform.Platforms.Ug.Api
{
    /// <summary>
    /// 会员限额修改API
    /// </summary>
    /// <typeparam name="TResponse">返回的响应类型,必须继承于UgResult结果集</typeparam>
    internal class UpdateMemberLimitBySport<TResponse> : UgPlatformApiBase<IModel, TResponse>
        where TResponse : UgResult<string>, new()
    {
        public UpdateMemberLimitBySport(UgSettings setting)
            : base(setting)
        {

        }

        protected override string Url
        {
            get
            {
                // GroupComms and OddsStyles are each sent as one comma-joined value. For example,
                // ["A","B"] becomes GroupComm=A,B. Url is only read after Execute has confirmed
                // that both lists are non-null and non-empty.
                string url = Setting.UgUrl + "/ThirdApi.asmx/UpdateMemberLimitBySport?" + string.Format(
                    "APIPassword={0}&MemberAccount={1}&MinBet={2}&MaxBet={3}&PerMaxBet={4}&MixMinBet={5}&MixMaxBet={6}&GroupComm={7}" +
                    "&SportID={8}&OddsStyle={9}", Setting.ApiPwd, Uri.EscapeDataString(MemberAccount), MinBet, MaxBet, PerMaxBet, MixMinBet, MixMaxBet, string.Join(",",GroupComms), SportId, string.Join(",",OddsStyles));
                return url;
            }
        }

        /// <summary>
        /// 会员帐号
        /// </summary>
        public string MemberAccount { get; set; }


        /// <summary>
        /// 运动编号 
        /// </summary>
        public short SportId { get; set; }

        /// <summary>
        /// 最小投注
        /// </summary>
        public int MinBet { get; set; }

        /// <summary>
        /// 最大投注
        /// </summary>
        public int MaxBet { get; set; }

        /// <summary>
        /// 单场最大投注
        /// </summary>
        public int PerMaxBet { get; set; }

        /// <summary>
        /// 混合过关最小投注
        /// </summary>
        public int MixMinBet { get; set; }

        /// <summary>
        /// 混合过关最大投注
        /// </summary>
        public int MixMaxBet { get; set; }

        /// <summary>
        /// 佣金组别
        /// </summary>
        public IList<string> GroupComms { get; set; }

        /// <summary>
        /// 赔率样式
        /// </summary>
        public IList<string> OddsStyles { get; set; }

        /// <summary>
        /// 执行请求操作
        /// </summary>
        /// <returns>返回指定的Result结果集</returns>
        public override TResponse Execute()
        {
            TResponse result = new TResponse();

            // Each bet limit only has to be greater than zero. The limits are not compared with
            // one another, and SportId is not checked.
            if (string.IsNullOrWhiteSpace(MemberAccount))
            {
                result.InnerMessage = "会员帐号 必须传参";
            }
            else if (MinBet <= 0)
            {
                result.InnerMessage = "最小投注 必须大于0";
            }
            else if (MaxBet <= 0)
            {
                result.InnerMessage = "最大投注 必须大于0";
            }
            else if (PerMaxBet <= 0)
            {
                result.InnerMessage = "单场最大投注 必须大于0";
            }
            else if (MixMinBet <= 0)
            {
                result.InnerMessage = "混合过关最小投注 必须大于0";
            }
            else if (MixMaxBet <= 0)
            {
                result.InnerMessage = "混合过关最大投注 必须大于0";
            }
            else if (GroupComms == null || GroupComms.Count == 0)
            {
                result.InnerMessage = "佣金组别 必须传参";
            }
            else
            {
                // Every group code is looked up, and the first unknown code returns immediately.
                // Duplicate codes in the list each pass and are sent twice in the joined value.
                foreach (var group in GroupComms)
                {
                    var groupComm = GroupCommManager.GroupCommList.SingleOrDefault(t => t.Code == group);
                    if (groupComm == null)
                    {
                        result.InnerMessage = "【佣金组别】：" + group + " 无效";
                        return result;
                    }
                }

                // The odds-style list is checked only after all commission groups have passed.
                // When both lists are bad, the group error is the one reported.
                if (OddsStyles == null || OddsStyles.Count == 0)
                {
                    result.InnerMessage = "赔率样式 必须传参";
                }
                else
                {
                    // Same rule as the group loop: each style needs a single exact-match entry in
                    // OddsStyleManager.OddsStyleList, and the first unknown style ends Execute.
                    foreach (var style in OddsStyles)
                    {
                        var oddsStyle = OddsStyleManager.OddsStyleList.SingleOrDefault(t => t.Code == style);
                        if (oddsStyle == null)
                        {
                            result.InnerMessage = "【赔率样式】：" + style + " 无效";
                            return result;
                        }
                    }

                    // The lookups above run outside the try, which wraps only the request.
                    try
                    {
                        result = UgWebClient.GetRequestResult<TResponse, string>(Url);
                    }
                    catch (Exception ex)
                    {
                        result.SetCode(Code.FailServer);
                        result.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                    }
                }
            }
            return result;
        }
    }
}
