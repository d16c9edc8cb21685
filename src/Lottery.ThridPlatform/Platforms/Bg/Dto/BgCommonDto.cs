using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.Bg.Dto
{
    /// <summary>
    /// 登录请求
    /// </summary>
    public class LoginRequest : IModel
    {
        /// <summary>
        /// 随机数
        /// </summary>
        public string Random { get; set; }
        /// <summary>
        /// 签名
        /// </summary>
        public string Digest { get; set; }
        /// <summary>
        /// 厅代码
        /// </summary>
        public string Sn { get; set; }
        /// <summary>
        /// 用户登录ID
        /// </summary>
        public string LoginId { get; set; }
        /// <summary>
        /// 默认语言
        /// </summary>
        public string Locale { get; set; }
        /// <summary>
        /// 强制手机版
        /// </summary>
        public int IsMobileUrl { get; set; }
        /// <summary>
        /// 强制HTTPS，1=强制，其他不强制
        /// </summary>
        public int IsHttpsUrl { get; set; }
        /// <summary>
        /// 离开返回到外部URL的URI，示例：http://domain/goback
        /// </summary>
        public string ReturnUrl { get; set; }
        /// <summary>
        /// 会员登陆IP
        /// </summary>
        public string FromIp { get; set; }
    }

    /// <summary>
    /// 注册 request
    /// </summary>
    public class RegisterRequest : IModel
    {
        /// <summary>
        /// 随机数
        /// </summary>
        public string Random { get; set; }
        /// <summary>
        /// 签名
        /// </summary>
        public string Digest { get; set; }
        /// <summary>
        /// 厅代码
        /// </summary>
        public string Sn { get; set; }
        /// <summary>
        /// 会员的登录ID
        /// </summary>
        public string LoginId { get; set; }
        /// <summary>
        /// 会员显示名
        /// </summary>
        public string Nickname { get; set; }
        /// <summary>
        /// 会员所属代理的登录ID
        /// </summary>
        public string AgentLoginId { get; set; }
        /// <summary>
        /// 会员的注册IP
        /// </summary>
        public string FromIp { get; set; }
    }

    /// <summary>
    /// 注册 response
    /// </summary>
    public class RegisterResponse
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool Success { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// 会员显示名
        /// </summary>
        public string Nickname { get; set; }
        /// <summary>
        /// 注册类型
        /// </summary>
        public string RegType { get; set; }
        /// <summary>
        /// 错误代码
        /// </summary>
        public string Code { get; set; }
    }

    /// <summary>
    /// 响应的返回
    /// </summary>
    public class Response
    {
        /// <summary>
        /// 在调用请求时，必须按照该格式 Request Id + 英文冒号(:) + Sn(厅代码)
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 响应的错误信息，若响应正常，则不会返回此节点
        /// </summary>
        public ErrorResponse Error { get; set; }
        /// <summary>
        /// 响应的返回
        /// </summary>
        public RegisterRequest Request { get; set; }
    }

    /// <summary>
    /// 响应的返回
    /// </summary>
    public class Response<T> : Response where T : class
    {
        /// <summary>
        /// 响应数据
        /// </summary>
        public T Result { get; set; }
        /// <summary>
        /// 版本号: "1.0"
        /// </summary>
        public string Jsonrpc { get; set; }
    }

    /// <summary>
    /// 响应对象
    /// </summary>
    public class ResponseRequest
    {
        /// <summary>
        /// 上下文通道类型，1-客户端
        /// </summary>
        public string Cxt { get; set; }
        /// <summary>
        /// 被调用的函数
        /// </summary>
        public string Method { get; set; }
        /// <summary>
        /// 响应数据
        /// </summary>
        public string Result { get; set; }
    }

    /// <summary>
    /// 转账记录请求
    /// </summary>
    public class TransferRecordItem
    {
        /// <summary>
        /// 资金流水号
        /// </summary>
        public string CashflowId { get; set; }
        /// <summary>
        /// 厅代码
        /// </summary>
        public string Sn { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// 账变类型
        /// </summary>
        public string AccountItem { get; set; }
        /// <summary>
        /// 账变类型名称
        /// </summary>
        public string AccountItemName { get; set; }
        /// <summary>
        /// 账变时间
        /// </summary>
        public string OperateTime { get; set; }
        /// <summary>
        /// 账变金额
        /// </summary>
        public string Amount { get; set; }
        /// <summary>
        /// 业务订单号:传入转账订单号
        /// </summary>
        public string BizId { get; set; }
        /// <summary>
        /// 记录账变之后的余额
        /// </summary>
        public string Balance { get; set; }
    }

    /// <summary>
    /// 转账记录请求
    /// </summary>
    public class TransferRecordRequest : IModel
    {
        /// <summary>
        /// 随机数，24 个字符串，首尾为双引号 " ，示例值: '"Zp1aJd3bAlqLufTSi0e8EXc_"'
        /// </summary>
        public string Random { get; set; }
        /// <summary>
        /// 签名，32 位验证字符串，由[16 位随机字符串 + 厅代码 + 交易密钥]拼接 Md5 与 Base64 加密后生成
        /// </summary>
        public string Sign { get; set; }
        /// <summary>
        /// 厅代码
        /// </summary>
        public string Sn { get; set; }
        /// <summary>
        /// 用户连接 OC 的账户名
        /// </summary>
        public string LoginId { get; set; }
        /// <summary>
        /// 会员所属代理的 ID
        /// </summary>
        public string AgentId { get; set; }
        /// <summary>
        /// 会员所属代理的登录 ID
        /// </summary>
        public string AgentLoginId { get; set; }
        /// <summary>
        /// 游戏开始时间: 2020-04-23 18:00:00, =2019-01-01T00:00:00+09:00
        /// </summary>
        public string StartTime { get; set; }
        /// <summary>
        /// 游戏结束时间: -4h, =2019-01-01T01:02:03.456789Z
        /// </summary>
        public string EndTime { get; set; }
        /// <summary>
        /// 业务订单号:传入转账订单号
        /// </summary>
        public string BizId { get; set; }
        /// <summary>
        /// 排序：默认不排序(none),按账变时间升序(time),按账变时间降序(-time)
        /// </summary>
        public string SortHint { get; set; }
        /// <summary>
        /// 当前页码，默认:0
        /// </summary>
        public int PageIndex { get; set; }
        /// <summary>
        /// 指定每页的条数，默认:10
        /// </summary>
        public int PageSize { get; set; }
        /// <summary>
        /// 修改标识
        /// </summary>
        public string Etag { get; set; }
    }

    /// <summary>
    /// 转账记录响应
    /// </summary>
    public class TransferRecordResponse
    {
        /// <summary>
        /// 转账记录
        /// </summary>
        public System.Collections.Generic.List<TransferRecordItem> Items { get; set; }
        /// <summary>
        /// 总条数
        /// </summary>
        public string Total { get; set; }
        /// <summary>
        /// 页码
        /// </summary>
        public string PageIndex { get; set; }
        /// <summary>
        /// 页数
        /// </summary>
        public string PageSize { get; set; }
        /// <summary>
        /// 唯一标识
        /// </summary>
        public string Etag { get; set; }
    }

    /// <summary>
    /// 转账请求
    /// </summary>
    public class TransferRequest : IModel
    {
        /// <summary>
        /// 随机数
        /// </summary>
        public string Random { get; set; }
        /// <summary>
        /// 签名, 由（Random + Sn + LoginId + Password）拼接 Md5 加密 Base64 编码后生成
        /// </summary>
        public string Digest { get; set; }
        /// <summary>
        /// 厅代码
        /// </summary>
        public string Sn { get; set; }
        /// <summary>
        /// 用户连接 OC 的账户名
        /// </summary>
        public string LoginId { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public string Amount { get; set; }
        /// <summary>
        /// 业务订单号:传入转账订单号
        /// </summary>
        public string BizId { get; set; }
        /// <summary>
        /// 校验业务订单号:传入找回订单或转账订单或MD5
        /// </summary>
        public string CheckBizId { get; set; }
    }
}
