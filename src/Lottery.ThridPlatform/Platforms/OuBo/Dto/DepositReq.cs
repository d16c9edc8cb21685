using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.OuBo.Dto
{
    /// <summary>
    /// 会员额度转入请求。
    /// </summary>
    public class DepositReq : IModel
    {
        /// <summary>
        /// 转账单号。长度 15~50 位，英文与数字组合。相同请求结果等同，更换其它转账内容则会报错。title - uuid + 8 位时间戳。
        /// </summary>
        public string sn { get; set; }

        /// <summary>
        /// 代理 id。
        /// </summary>
        public string agent { get; set; }

        /// <summary>
        /// 游戏账户。长度 4~20 位，支持英文大小写及数字，不可为纯数字，不可以 0 开头，后端会使用参数与运营商配置的会员账号后置代码进行拼接。
        /// </summary>
        public string player { get; set; }

        /// <summary>
        /// 转账金额。最高到小数两位。
        /// </summary>
        public decimal amount { get; set; }

        /// <summary>
        /// 转账类型：转入 - 1。
        /// </summary>
        public int type { get; set; }
    }
}
