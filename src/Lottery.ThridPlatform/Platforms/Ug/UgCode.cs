namespace Lottery.ThridPlatform.Platforms.Ug
{
    using Lottery.Lib.Response;

    /// <summary>
    /// ug 返回代码
    /// </summary>
    internal class UgCode : Lib.Response.Code
    {
        /// <summary>
        /// Protected, so new codes come only from the static fields below or from a subclass. Each
        /// id is a six-digit string kept as a string, so leading zeros survive: "000001" as a
        /// number would be 1. The leading digits group the codes: 000 general, 010 member lookup,
        /// 100 account creation, 200 login, 300 transfer, 400 transfer lookup, 500 and 600 limits,
        /// 800 status change.
        /// </summary>
        protected UgCode(string codeId, string descripion) : base(codeId, descripion)
        { 

        }
        /// <summary>
        /// 操作成功
        /// </summary>
        public static readonly Code Code000000 = new UgCode("000000", "操作成功");
        /// <summary>
        /// 系统维护中
        /// </summary>
        public static readonly Code Code000001 = new UgCode("000001", "系统维护中");
        /// <summary>
        /// 操作权限被关闭
        /// </summary>
        public static readonly Code Code000002 = new UgCode("000002", "操作权限被关闭");
        /// <summary>
        /// IP不在白名单
        /// </summary>
        public static readonly Code Code000003 = new UgCode("000003", "IP不在白名单");
        /// <summary>
        /// API密码错误
        /// </summary>
        public static readonly Code Code000004 = new UgCode("000004", "API密码错误");
        /// <summary>
        /// 系统繁忙
        /// </summary>
        public static readonly Code Code000005 = new UgCode("000005", "系统繁忙");
        /// <summary>
        /// 查询时间范围越界
        /// </summary>
        public static readonly Code Code000006 = new UgCode("000006", "查询时间范围越界");
        /// <summary>
        /// 输入参数错误
        /// </summary>
        public static readonly Code Code000007 = new UgCode("000007", "输入参数错误");
        /// <summary>
        /// 请求过于频繁
        /// </summary>
        public static readonly Code Code000008 = new UgCode("000008", "请求过于频繁");
        /// <summary>
        /// 会员帐号不存在
        /// </summary>
        public static readonly Code Code010001 = new UgCode("010001", "会员帐号不存在");
        /// <summary>
        /// 货币不可用,请联系技术
        /// </summary>
        public static readonly Code Code100001 = new UgCode("100001", "货币不可用,请联系技术");
        /// <summary>
        /// 无效帐号,帐号包含无效字符
        /// </summary>
        public static readonly Code Code100002 = new UgCode("100002", "无效帐号,帐号包含无效字符");
        /// <summary>
        /// 会员帐号已经被使用
        /// </summary>
        public static readonly Code Code100003 = new UgCode("100003", "会员帐号已经被使用");
        /// <summary>
        /// 添加帐号失败
        /// </summary>
        public static readonly Code Code100004 = new UgCode("100004", "添加帐号失败");
        /// <summary>
        /// 货币错误
        /// </summary>
        public static readonly Code Code100005 = new UgCode("100005", "货币错误");
        /// <summary>
        /// 登录操作失败
        /// </summary>
        public static readonly Code Code200001 = new UgCode("200001", "登录操作失败");
        /// <summary>
        /// 帐号关闭
        /// </summary>
        public static readonly Code Code200002 = new UgCode("200002", "帐号关闭");
        /// <summary>
        /// 输入存取款金额小于或者等于0
        /// </summary>
        public static readonly Code Code300001 = new UgCode("300001", "输入存取款金额小于或者等于0");
        /// <summary>
        /// 存取款失败
        /// </summary>
        public static readonly Code Code300002 = new UgCode("300002", "存取款失败");
        /// <summary>
        /// 存款流水号已经存在系统中
        /// </summary>
        public static readonly Code Code300003 = new UgCode("300003", "存款流水号已经存在系统中");
        /// <summary>
        /// 会员余额不足
        /// </summary>
        public static readonly Code Code300004 = new UgCode("300004", "会员余额不足");
        /// <summary>
        /// 存取款Key校验不正确
        /// </summary>
        public static readonly Code Code300005 = new UgCode("300005", "存取款Key校验不正确");
        /// <summary>
        /// 存取款流水号不存在
        /// </summary>
        public static readonly Code Code400001 = new UgCode("400001", "存取款流水号不存在");

        /// <summary>
        /// 修改限额错误
        /// </summary>
        public static readonly Code Code500001 = new UgCode("500001", "修改限额错误");
        /// <summary>
        /// 佣金级别不存在
        /// </summary>
        public static readonly Code Code500002 = new UgCode("500002", "佣金级别不存在");

        /// <summary>
        /// 限额不存在
        /// </summary>
        public static readonly Code Code600001 = new UgCode("600001", "限额不存在");
        /// <summary>
        /// 修改会员状态错误
        /// </summary>
        public static readonly Code Code800001 = new UgCode("800001", "修改会员状态错误");
    }
}
