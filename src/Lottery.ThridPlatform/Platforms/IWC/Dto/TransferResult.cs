namespace Lottery.ThridPlatform.Platforms.IWC.Dto
{
    /// <summary>
    /// 转帐
    ///  账号Account 转账由此字段判断要转入或转出的账号(会员账号不可低于三码)
    /// <para>TransferType : 转帐类型 玩家转入 玩家转出</para>
    /// /// <para>会员转额接口，输入api提供的serialNumber、APIPassword、Account、TransferType、Amount，查询该会员下的余额并返回。
    /// &lt;result&gt;
    ///     &lt;account&gt;会员账号&lt;/account&gt;
    ///     &lt;serialnumber&gt;转账序号&lt;/serialnumber&gt;
    ///     &lt;amount&gt;转账金额&lt;/amount&gt;
    ///     &lt;balance&gt;账户余额&lt;/balance&gt;
    /// &lt;/result&gt;参数返回说明参数类型说明
    /// account			string			会员账号
    /// serialnumber	string			转账序号
    /// amount			decimal			转账金额
    /// balance			decimal			账户余额
    /// &lt;/response&gt;当接口提交访问成功①但返回错误码时②：接入程序需要记录下列值③serialNumber —— 转账序号，检查单号是否重复使用 amount —— 转账金额，人工审核时有参考价值
    /// balance —— 账户余额，人工审核时有参考价值Error Code 错误码
    /// errcode —— 错误码 99：系统临时维护 100：访问不存在的功能函数 101：未找到此会员 102：会员额度转换失败 
    /// 103：会员不存在 104：金额不支持 105：IP错误或无IP设定 106：未设定货币 113：该会员已存在！ 
    /// 222：APIKeyCode错误 888：SerialNumber=YYY已经存在请确认是否重复转帐及查询转帐SerialNumber流水号记录是否正常请尝试查询或提交新的流水号
    /// 999：身份验证失败或无此功能服务</para>
    /// </summary>
    public class TransferResult
    {
        /// <summary>
        /// 会员账号
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// 转账序号
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// 转账金额（小数点2位）
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 账户余额（小数点2位）
        /// </summary>
        public decimal Balance { get; set; }
    }
}
