using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Vr.Dto;
using System;

namespace Lottery.ThridPlatform.Platforms.Vr
{
    public interface IVrGetApi
    {
        /// <summary>
        /// VR会员进⼊⾃接游戏
        /// </summary>
        VrResult<string> LoginValidate(LoginRequest model);

    }

    /// <summary>
    /// Only GameBet takes loose parameters instead of a request model. Its times are strings, so
    /// callers format them.
    /// </summary>
    public interface IVrPostApi
    {
        /// <summary>
        /// ⼤厅建立会员
        /// </summary>
        VrResult<DefaultResponse> CreateUser(UserRequest model);

        /// <summary>
        /// 踢会员下线
        /// </summary>
        VrResult<DefaultResponse> KickUser(UserRequest model);

        /// <summary>
        /// 查询体育历史注单
        /// </summary>
        VrResult<BetResponse> Bet(BetRequest model);

        /// <summary>
        /// 改单接口
        /// </summary>
        VrResult<ScheduleResponse> Schedule(ScheduleRequest model);

        /// <summary>
        /// 赔付接口
        /// </summary>
        VrResult<DonateResponse> Donate(DonateRequest model);

        /// <summary>
        /// 查询场馆优惠通路(包含普通优惠及签到优惠)
        /// </summary>
        VrResult<ChannelResponse> Channel(ChannelRequest model);



        /// <summary>
        /// 查询游戏注单
        /// </summary>
        /// <param name="recordCountPerPage">每次请求的条目（1-10000）</param>
        /// <param name="type">0:Multi-Provider游戏注单 1:VR真人游戏和VR彩票游戏注单</param>
        VrResult<BetResponse> GameBet(
            string startTime,
            string endTime,
            int recordPage = 1,
            int recordCountPerPage = 1000,
            int type = 0//0:Multi-Provider游戏注单 1:VR真人游戏和VR彩票游戏注单
            );
    }


    /// <summary>
    /// Both methods take the raw pushed data and a callback that receives the typed request and
    /// returns a Result. The reply to the push comes back as VrResult&lt;string&gt;.
    /// </summary>
    public interface IVrPushApi
    {
        /// <summary>
        /// 扣款
        /// </summary>
        VrResult<string> Deduct(string data, Func<DeductRequest, Result> callback);

        /// <summary>
        /// 存款
        /// </summary>
        VrResult<string> Deposit(string data, Func<DepositRequest, Result> callback);
    }

}
