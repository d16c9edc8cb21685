namespace Lottery.ThridPlatform.Platforms.CR.Dto
{
    internal class CreateMemberResp : ApiResponse
    {
        /// <summary>
        /// 创建账户后的资料
        /// </summary>
        public MemberInfo? userdata { get; set; }
    }

    internal class MemberInfo
    {
        /// <summary>
        /// 余额
        /// </summary>
        public string? user_gold { get; set; }
        /// <summary>
        /// 使用者账号
        /// </summary>
        public string? user_username { get; set; }
        /// <summary>
        /// 账号可用状态
        /// 需搭配其它接口进行检验使用
        /// </summary>
        public string? user_enable { get; set; }
        /// <summary>
        /// 开户币种
        /// </summary>
        public string? user_currency { get; set; }
    }
}
