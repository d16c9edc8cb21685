/*
 * Gives typed access to YaBo operations. The constructor checks the settings and throws on
 * failure, so an instance only exists with settings that passed the checker. Each public method
 * builds a new Api object bound to the shared Setting, fills its request model from the arguments,
 * and returns Execute()'s result unchanged. Login and the transfer methods also fill MemberName
 * from memberId.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaBo.Checker;
using Lottery.ThridPlatform.Platforms.YaBo.Dto;
using System;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.YaBo
{
    /// <summary>
    /// 亚博平台
    /// 会员名称（MemberName）取会员账号（memberId）
    /// </summary>
    class YaBoPlatform : PlatformBase, IYaBoPlatform
    {
        #region 构造函数

        /// <summary>
        /// All request objects built below get this same Setting instance.
        /// </summary>
        protected YaBoSetting Setting { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        internal YaBoPlatform(YaBoSetting settings)
        {
            this.Setting = settings;
            // Setting is assigned before the check so the checker sees it. A failed check throws
            // here, so no instance is ever returned.
            var result = this.SettingChecker.Check(this.Setting);
            if (result.Code != Code.Success)
            {
                // The message is the first failed rule. For example, a blank Agent gives the
                // agent-account message.
                throw new Exception(result.InnerMessage);
            }
        }

        /// <summary>
        /// A new checker is created on each access. The checker holds no state, so nothing is
        /// shared between checks.
        /// </summary>
        protected override ISettingChecker SettingChecker
        {
            get { return new YaBoSettingChecker(); }
        }

        #endregion

        #region 公开方法

        /// <summary>
        /// deviceType defaults to "0", which satisfies the DeviceType check in CheckLoginRequest.
        /// </summary>
        public virtual Result<Response<string>> Login(string memberId, string memberPwd, string memberIp, string deviceType = "0")
        {
            var api = new Api.Login<Result<Response<string>>>(this.Setting);
            api.Model = new Request()
            {
                MemberId = memberId,
                MemberName = memberId,
                MemberPwd = memberPwd,
                DeviceType = deviceType,
                MemberIp = memberIp
            };
            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// money is an int, so transfers are in whole units. The caller supplies orderId, which the
        /// transfer check requires to be non-blank.
        /// </summary>
        public virtual Result<Response<TransferInResponse>> TransferIn(string memberId, string memberPwd, int money, string orderId, string memberIp, string deviceType = "0")
        {
            var api = new Api.TransferIn<Result<Response<TransferInResponse>>>(this.Setting);
            api.Model = new TransferRequest()
            {
                MemberId = memberId,
                MemberName = memberId,
                MemberPwd = memberPwd,
                Money = money,
                OrderId = orderId,
                DeviceType = deviceType,
                MemberIp = memberIp
            };
            var result = api.Execute();
            return result;
        }

        public virtual Result<Response<TransferOutResponse>> TransferOut(string memberId, string memberPwd, int money, string orderId, string memberIp, string deviceType = "0")
        {
            var api = new Api.TransferOut<Result<Response<TransferOutResponse>>>(this.Setting);
            api.Model = new TransferRequest()
            {
                MemberId = memberId,
                MemberName = memberId,
                MemberPwd = memberPwd,
                Money = money,
                OrderId = orderId,
                DeviceType = deviceType,
                MemberIp = memberIp
            };
            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// Only memberId and orderId are sent, and both are required by CheckGetOrderStatusRequest.
        /// </summary>
        public virtual Result<Response<GetOrderStatusResponse>> GetOrderStatus(string memberId, string orderId)
        {
            var api = new Api.GetOrderStatus<Result<Response<GetOrderStatusResponse>>>(this.Setting);
            api.Model = new GetOrderStatusRequest()
            {
                MemberId = memberId,
                OrderId = orderId
            };
            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// Unlike Login and the transfers, this request does not set MemberName.
        /// </summary>
        public virtual Result<Response<GetBalaceResponse>> GetBalace(string memberId, string memberPwd, string memberIp)
        {
            var api = new Api.GetBalace<Result<Response<GetBalaceResponse>>>(this.Setting);
            api.Model = new GetBalaceRequest()
            {
                MemberId = memberId,
                MemberPwd = memberPwd,
                MemberIp = memberIp
            };
            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// The paging defaults are page 1 with 1000 records per page.
        /// </summary>
        public virtual Result<Response<GetRecordsResponse>> GetGameOrders(long beginTime, long endTime, int pageNum = 1, int pageSize = 1000)
        {
            var api = new Api.GetGameRecord<Result<Response<GetRecordsResponse>>>(this.Setting);
            api.Model = new GetGameOrdersRequest()
            {
                BeginTime = beginTime,
                EndTime = endTime,
                PageNum = pageNum,
                PageSize = pageSize
            };
            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// No Model is assigned, so the Api object's Model keeps whatever value it starts with.
        /// </summary>
        public virtual Result<Response<List<GetGameListResponse>>> GetGameList()
        {
            var api = new Api.GetGameList<Result<Response<List<GetGameListResponse>>>>(this.Setting);
            var result = api.Execute();
            return result;
        }

        #endregion
    }
}
