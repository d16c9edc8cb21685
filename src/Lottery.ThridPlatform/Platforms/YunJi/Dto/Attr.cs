using Lottery.Api;
using System;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.YunJi.Dto
{
    public class RegistRequest : IModel
    {
        /// <summary>
        /// 接口请求授权的唯一Key
        /// </summary>
        public string AppKey { get; set; }
        /// <summary>
        /// 玩家用户名(用户名必须要英文或数字，不支持下划线)
        /// </summary>
        public string AccountName { get; set; }
        /// <summary>
        /// 姓名或昵称
        /// </summary>
        public string RealName { get; set; }
        /// <summary>
        /// 性别 0=女 1=男(玩家性别也做为游戏昵称自动生成的依据，和电子娱乐设置游戏头像的依据)
        /// </summary>
        public string Sex { get; set; }
        /// <summary>
        /// yyyy-MM-dd 示例 1996-05-05(和CellPhoneNumber选填一个)
        /// </summary>
        public string Birthday { get; set; }
        /// <summary>
        /// 手机号(和Birthday选填一个)
        /// </summary>
        public string CellPhoneNumber { get; set; }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// 站点编号 默认0
        /// </summary>
        public string SiteNumber { get; set; }
        /// <summary>
        /// 验证字符串(MD5验签)
        /// </summary>
        public string VerifyStr { get; set; }
    }
    public class GetGameUrlRequest : IModel
    {
        /// <summary>
        /// 接口请求授权的唯一Key
        /// </summary>
        public string AppKey { get; set; }
        /// <summary>
        /// Yes 玩家Id
        /// </summary>
        public string GamePlayerId { get; set; }
        /// <summary>
        /// 玩家用户名
        /// </summary>
        public string AccountName { get; set; }
        /// <summary>
        /// 玩家真名
        /// </summary>
        public string GamePlayerRealName { get; set; }
        /// <summary>
        /// 页面最下层点击返回按钮返回的地址 该参数是可选的没有传值 则页面最下层点击返回按钮 会回到游戏列表页,如果想点返回按钮回到公司用户的页面则该返回按钮需要传值 返回的地址 一般可以传值为会员端首页地址
        /// </summary>
        public string ReturnUrl { get; set; }
        /// <summary>
        /// 验证字符串(MD5验签)
        /// </summary>
        public string VerifyStr { get; set; }
        /// <summary>
        /// 站点编号 默认0
        /// </summary>
        public string SiteNumber { get; set; }
    }
    public class RechargeRequest : IModel
    {
        /// <summary>
        /// 接口请求授权的唯一Key
        /// </summary>
        public string AppKey { get; set; }
        /// <summary>
        /// Yes 玩家Id
        /// </summary>
        public string GamePlayerId { get; set; }
        /// <summary>
        /// 玩家用户名
        /// </summary>
        public string AccountName { get; set; }
        /// <summary>
        /// 充值游戏点数
        /// </summary>
        public decimal Money { get; set; }
        /// <summary>
        /// 充值流水号（代理的充值订单号）该单号若对应游戏平台已经充值过则不会进行重复充值会报错提示重复充值订单需通过查询订单接口核实后才能继续充值否则将有资损风险
        /// </summary>
        public string FlowNumber { get; set; }
        /// <summary>
        /// 验证字符串(MD5验签)
        /// </summary>
        public string VerifyStr { get; set; }
    }
    public class GetOrderRequest : IModel
    {
        /// <summary>
        /// 接口请求授权的唯一Key
        /// </summary>
        public string AppKey { get; set; }
        /// <summary>
        /// 流水号（代理生成）
        /// </summary>
        public string FlowNumber { get; set; }
        /// <summary>
        /// 验证字符串(MD5验签)
        /// </summary>
        public string VerifyStr { get; set; }
    }
    public class WithdrawRequest : IModel
    {
        /// <summary>
        /// 接口请求授权的唯一Key
        /// </summary>
        public string AppKey { get; set; }
        /// <summary>
        /// Yes 玩家Id
        /// </summary>
        public string GamePlayerId { get; set; }
        /// <summary>
        /// 玩家用户名
        /// </summary>
        public string AccountName { get; set; }
        /// <summary>
        /// 提现游戏点数
        /// </summary>
        public decimal Money { get; set; }
        /// <summary>
        /// 提现流水号（代理的充值订单号）该单号若对应游戏平台已经充值过则不会进行重复充值会报错提示重复充值订单需通过查询订单接口核实后才能继续充值否则将有资损风险
        /// </summary>
        public string FlowNumber { get; set; }
        /// <summary>
        /// 验证字符串(MD5验签)
        /// </summary>
        public string VerifyStr { get; set; }
    }
    public class GetBalanceRequest : IModel
    {
        /// <summary>
        /// 接口请求授权的唯一Key
        /// </summary>
        public string AppKey { get; set; }
        /// <summary>
        /// 玩家用户名
        /// </summary>
        public string AccountName { get; set; }
        /// <summary>
        /// 验证字符串(MD5验签)
        /// </summary>
        public string VerifyStr { get; set; }
    }
    public class GetRecordsRequest : IModel
    {
        /// <summary>
        /// 接口请求授权的唯一Key
        /// </summary>
        public string AppKey { get; set; }
        /// <summary>
        /// 开始时间 以秒为单位
        /// </summary>
        public long StartTime { get; set; }
        /// <summary>
        /// 结束时间 以秒为单位
        /// </summary>
        public long EndTime { get; set; }
        /// <summary>
        /// 当前页码
        /// </summary>
        public int CurrentPage { get; set; }
        /// <summary>
        /// 每页最大记录数
        /// </summary>
        public int PageSize { get; set; }
        /// <summary>
        /// 验证字符串(MD5验签)
        /// </summary>
        public string VerifyStr { get; set; }
    }
    public class GetGameListRequest : IModel
    {
        /// <summary>
        /// 接口请求授权的唯一Key
        /// </summary>
        public string AppKey { get; set; }
        /// <summary>
        /// 验证字符串(MD5验签)
        /// </summary>
        public string VerifyStr { get; set; }
    }

    public class Response
    {
        /// <summary>
        /// 数据AES加密
        /// </summary>
        public string Datas { get; set; }
        /// <summary>
        /// 状态码 1=成功 -1=失败
        /// </summary>
        public string StatusCode { get; set; }
        /// <summary>
        /// 消息
        /// </summary>
        public string Message { get; set; }

    }

    public class GetOrderResponse
    {
        /// <summary>
        /// 账变记录唯一ID
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 账变类型
        /// </summary>
        public string ChangeType { get; set; }
        /// <summary>
        /// 账变后的余额
        /// </summary>
        public string BalanceAfterTheChange { get; set; }
    }
    public class GetBalanceResponse
    {
        /// <summary>
        /// 玩家当前余额
        /// </summary>
        public string Money { get; set; }
        /// <summary>
        /// 货币类型(CNY,USD,PHP,MYR,VND,THB)
        /// </summary>
        public string CurrencyType { get; set; }
    }
    public class GetRecordsResponse
    {
        public int Records { get; set; }
        public int CurrentPage { get; set; }
        public int PageSize { get; set; }
        public int Total { get; set; }
        public List<Rows> Rows { get; set; }
    }

    public class Rows
    {
        /// <summary>
        /// 记录唯一ID
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// Yes 玩家Id
        /// </summary>
        public string GamePlayerId { get; set; }
        /// <summary>
        /// 玩家用户名
        /// </summary>
        public string GamePlayerUserName { get; set; }
        /// <summary>
        /// 游戏Id
        /// </summary>
        public string GameId { get; set; }
        /// <summary>
        /// 游戏名称
        /// </summary>
        public string GameName { get; set; }
        /// <summary>
        /// 游戏编码
        /// </summary>
        public string GameCode { get; set; }
        /// <summary>
        /// 下注金额
        /// </summary>
        public decimal? Money { get; set; }
        /// <summary>
        /// 派彩金额
        /// </summary>
        public decimal? WinMoney { get; set; }
        /// <summary>
        /// 有效投注
        /// </summary>
        public decimal? EffectiveMoney { get; set; }
        /// <summary>
        /// 结算状态 R=结算中 F=已结算
        /// </summary>
        public string StateOfSettlement { get; set; }
        /// <summary>
        /// 输赢结果
        /// </summary>
        public string WinOrLose { get; set; }
        /// <summary>
        /// 投注内容
        /// </summary>
        public string BetsContent { get; set; }
        /// <summary>
        /// 投注结果
        /// </summary>
        public string BetsResult { get; set; }
        /// <summary>
        /// 单局编号
        /// </summary>
        public string OneGameNumber { get; set; }
        /// <summary>
        /// 系统记录时间
        /// </summary>
        public DateTime? CreateDateTime { get; set; }
    }

    public class GetGameListResponse
    {
        /// <summary>
        /// 游戏名
        /// </summary>
        public string GameName { get; set; }
        /// <summary>
        /// 游戏编码
        /// </summary>
        public string GameCode { get; set; }
        /// <summary>
        /// 游戏链接失效时间
        /// </summary>
        public string ExpiryTime { get; set; }
        /// <summary>
        /// 是否热门游戏
        /// </summary>
        public bool? IsHotGame { get; set; }
        /// <summary>
        /// 是否棋牌游戏
        /// </summary>
        public bool? IsChessGame { get; set; }
        /// <summary>
        /// 是否多方对战游戏
        /// </summary>
        public bool? IsMultiplayerBattleGame { get; set; }
        /// <summary>
        /// 排序ID
        /// </summary>
        public int? SortId { get; set; }
    }
}
