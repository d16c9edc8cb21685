using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.YaBo.Dto;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.YaBo
{
    /// <summary>
    /// TransferIn and TransferOut take money as an int, so decimal balances must be turned into
    /// whole units first, and any fraction is lost. GetOrderStatus needs the same orderId together
    /// with the memberId to confirm an outcome. GetGameOrders takes millisecond timestamps. At the
    /// default pageSize of 1000, a window holding more than 500,000 records needs more than 500
    /// pages, which passes the page limit noted on pageNum; narrow the window or raise pageSize.
    /// </summary>
    public interface IYaBoPlatform
    {
        /// <summary>
        /// 游戏登入
        /// </summary>
        /// <param name="memberId">⽤户名,最⼤45位</param>
        /// <param name="memberPwd">密码</param>
        /// <param name="memberIp">玩家登录页客户端IP(后端获取时请注意用户请求是否有CDN等，真实IP 地址有可能存放在Request Header的"X-Forwarded-For"中)</param>
        /// <param name="deviceType">0:电脑;1:手机; txt:文字直播; fh:印度直播; newfh:欧美直播 re：滚球网页</param>
        Result<Response<string>> Login(string memberId, string memberPwd, string memberIp, string deviceType = "0");
        /// <summary>
        /// 额度转换接口
        /// </summary>
        /// <param name="memberId">用户身份ID</param>
        /// <param name="memberPwd">用户密码的MD5值32位小写</param>
        /// <param name="money">转账金额,转入正整数,转出负整数</param>
        /// <param name="orderId">额度转换订单ID -用户自己定义的id,格式限制数字,字母,下划线,长度限制 20</param>
        /// <param name="memberIp">玩家登录页客户端IP(后端获取时请注意用户请求是否有CDN等，真实IP 地址有可能存放在Request Header的"X-Forwarded-For"中)</param>
        /// <param name="deviceType">0:电脑;1:手机; txt:文字直播; fh:印度直播; newfh:欧美直播 re：滚球网页</param>
        Result<Response<TransferInResponse>> TransferIn(string memberId, string memberPwd, int money, string orderId, string memberIp, string deviceType = "0");
        /// <summary>
        /// 额度转换负数
        /// </summary>
        /// <param name="memberId">用户身份ID</param>
        /// <param name="memberPwd">用户密码的MD5值32位小写</param>
        /// <param name="money">转账金额,转入正整数,转出负整数</param>
        /// <param name="orderId">额度转换订单ID -用户自己定义的id,格式限制数字,字母,下划线,长度限制 20</param>
        /// <param name="memberIp">玩家登录页客户端IP(后端获取时请注意用户请求是否有CDN等，真实IP 地址有可能存放在Request Header的"X-Forwarded-For"中)</param>
        /// <param name="deviceType">0:电脑;1:手机; txt:文字直播; fh:印度直播; newfh:欧美直播 re：滚球网页</param>
        Result<Response<TransferOutResponse>> TransferOut(string memberId, string memberPwd, int money, string orderId, string memberIp, string deviceType = "0");
        /// <summary>
        /// 订单状态查询
        /// </summary>
        Result<Response<GetOrderStatusResponse>> GetOrderStatus(string memberId, string orderId);
        /// <summary>
        /// 获取会员余额
        /// </summary>
        Result<Response<GetBalaceResponse>> GetBalace(string memberId, string memberPwd, string memberIp);

        /// <summary>
        /// 获取投注记录
        /// </summary>
        /// <param name="beginTime">开始时间 row13 获取时间周期年月日（2021年09月16日15点）毫秒级时间戳；例如：1631777820000</param>
        /// <param name="endTime">结束时间 row13 获取时间周期年月日（2021年09月18日15点）毫秒级时间戳；例如：1631945020000</param>
        /// <param name="pageNum">第1页  当前页码，取值大于0的整数，例如查询第二页，${pageNum}=2， 页码不能超过500 ，超过后会有额外费用</param>
        /// <param name="pageSize">20000 每页获取的记录数量，取值：（1~20000）</param>
        Result<Response<GetRecordsResponse>> GetGameOrders(long beginTime, long endTime, int pageNum = 1, int pageSize = 1000);
        /// <summary>
        /// 游戏列表
        /// </summary>
        Result<Response<List<GetGameListResponse>>> GetGameList();
    }
}
