namespace Lottery.ThridPlatform.Platforms.IWC.Dto
{
    /// <summary>
    /// 取得会员额度余额 返回
    /// <para>给予接口串连需求的APIPassword, 会员帐号MemberAccount(会员的会员帐号。会员会在代理下产生,重复则会出错或返回异常)，
    /// 如果需要支持rmb以外的货币，会员帐号在转帐之前需要进行转帐初始化(GetBalance接口进行初始化)，特别要注意的是转入金额大于0时，
    /// 需要要注意会员是否已经转换过，如果没有转换，转入会员的金额是做不进去。进行初始化之后可以将钱转入会员帐号上。</para>
    /// <para>余额查询接口，查询会员的账户余额
    /// &lt;result&gt; &lt;account&gt;会员账号&lt;/account&gt; &lt;balance&gt;账户余额&lt;/balance&gt; &lt;/result&gt; 参数返回说明 参数 类型 说明 
    /// account  string 会员账号 balance  decimal  账户余额	
    /// .&lt;/response&gt;</para>
    /// </summary>
    public class BalanceResult
    {
        /// <summary>
        /// 会员账号
        /// </summary>
        [System.Xml.Serialization.XmlElement("account")]
        public string Account { get; set; }
        /// <summary>
        /// 账户余额（小数点2位）
        /// </summary>
        [System.Xml.Serialization.XmlElement("balance")]
        public decimal Balance { get; set; }
    }
}
