/*
 * Serves as the single entry point to the VR lottery platform. The constructor validates the
 * settings once and fails fast. Each query method builds a fresh API object, sets the request as
 * its Model and returns what Execute produces. Deduct and Deposit instead handle data pushed by
 * the platform: they pass along the raw encoded string and a caller's callback. All calls share
 * one VrSettings instance, which supplies the endpoint, version, merchant id and key.
 */
using System;
using Lottery.Lib.Response;
using Lottery.Lib.Serializer;

using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Vr.Api;
using Lottery.ThridPlatform.Platforms.Vr.Checker;
using Lottery.ThridPlatform.Platforms.Vr.Dto;
using Lottery.ThridPlatform.Util;

namespace Lottery.ThridPlatform.Platforms.Vr
{
    internal class VrPlatform : PlatformBase, IVrPaltform, IVrGetApi, IVrPostApi, IVrPushApi
    {
        internal VrPlatform(VrSettings settings)
        {
            Setting = settings;
            // A failed check throws, so no platform object exists with missing or disabled
            // settings. SettingChecker returns a new VrSettingChecker on each access.
            var result = SettingChecker.Check(Setting);
            if (result.Code != Code.Success)
            {
                // Only the message of the first failed check is kept, and it is thrown as a plain
                // Exception.
                throw new Exception(result.InnerMessage);
            }
        }

        protected override ISettingChecker SettingChecker
        {
            get
            {
                return new VrSettingChecker();
            }
        }

        protected VrSettings Setting { get; set; }

        //登陆验证(参数校验)
        public virtual VrResult<string> LoginValidate(LoginRequest model)
        {
            var api = new LoginValidate<LoginRequest, VrResult<string>>(Setting)
            {
                Model = model
            };
            var result = api.Execute();
            return result;
        }

        //创建玩家
        public virtual VrResult<DefaultResponse> CreateUser(UserRequest model)
        {
            // A new API object per call keeps each Model separate. For POST-based calls like this
            // one, Execute catches exceptions and reports them as FailServer instead of throwing.
            var api = new CreateUser<UserRequest, VrResult<DefaultResponse>>(Setting)
            {
                Model = model
            };
            var result = api.Execute();
            return result;
        }

        //踢出下线
        public virtual VrResult<DefaultResponse> KickUser(UserRequest model)
        {
            var api = new KickUser<UserRequest, VrResult<DefaultResponse>>(Setting)
            {
                Model = model
            };
            var result = api.Execute();
            return result;
        }

        //投注记录查询
        public virtual VrResult<BetResponse> Bet(BetRequest model)
        {
            var api = new Bet<BetRequest, VrResult<BetResponse>>(Setting)
            {
                Model = model
            };
            var result = api.Execute();
            return result;
        }

        //追号记录查询
        public virtual VrResult<ScheduleResponse> Schedule(ScheduleRequest model)
        {
            var api = new Schedule<ScheduleRequest, VrResult<ScheduleResponse>>(Setting)
            {
                Model = model
            };
            var result = api.Execute();
            return result;
        }

        //打赏记录查询
        public virtual VrResult<DonateResponse> Donate(DonateRequest model)
        {
            var api = new Donate<DonateRequest, VrResult<DonateResponse>>(Setting)
            {
                Model = model
            };
            var result = api.Execute();
            return result;
        }

        //游戏查询
        public virtual VrResult<ChannelResponse> Channel(ChannelRequest model)
        {
            var api = new Channel<ChannelRequest, VrResult<ChannelResponse>>(Setting)
            {
                Model = model
            };
            var result = api.Execute();
            return result;
        }

        //扣款通知
        public virtual VrResult<string> Deduct(string data, Func<DeductRequest, Result> callback)
        {
            var api = new Deduct<VrResult<string>>(Setting, data)
            {
                Callback = callback
            };
            var result = api.Execute();
            return result;
        }

        //存款通知
        public virtual VrResult<string> Deposit(string data, Func<DepositRequest, Result> callback)
        {
            // The pushed string is passed on undecoded. The Deposit object decodes it, and the
            // callback's Result becomes the encrypted reply.
            var api = new Deposit<VrResult<string>>(Setting, data)
            {
                Callback = callback
            };
            var result = api.Execute();
            return result;
        }

        public virtual VrResult<BetResponse> GameBet(string startTime, string endTime, int recordPage = 1, int recordCountPerPage = 1000, int type = 0)
        {
            // Callers pass a one-based page while the request field is zero-based, so page 1 is
            // sent as 0 and page 3 as 2. The page size defaults to 1000.
            var model = new GameBetRequest()
            {
                StartTime = startTime,
                EndTime = endTime,
                RecordPage = recordPage - 1,
                RecordCountPerPage = recordCountPerPage,
                Type=type
            };
            // The reply is parsed as BetResponse, the same shape the betting-record query uses.
            var api = new Api.GameBet<GameBetRequest, VrResult<BetResponse>>(Setting)
            {
                Model = model
            };
            var result = api.Execute();
            return result;
        }

    }
}
