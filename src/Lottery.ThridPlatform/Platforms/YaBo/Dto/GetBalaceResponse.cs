namespace Lottery.ThridPlatform.Platforms.YaBo.Dto
{
    /// <summary>
    /// 查询余额的结果
    /// </summary>
    public class GetBalaceResponse
    {
        /// <summary>
        /// 会员中心余额,
        /// 精确到小数后两位
        /// </summary>
        public decimal Balance { get; set; }
    }
}
