using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.CR.Dto
{
    public class AllWagerReq : IModel
    {
        /// <summary>
        /// 请求的接口名称
        /// 默认值：ALLWager
        /// </summary>
        public string? method { get; set; }

        /// <summary>
        /// 起始时间(北京时间)
        /// YYYY-MM-DD HH:mm:ss
        /// </summary>
        public string? dateStart { get; set; }

        /// <summary>
        /// 结束时间(北京时间)
        /// YYYY-MM-DD HH:mm:ss
        /// </summary>
        public string? dateEnd { get; set; }

        /// <summary>
        /// 多接口分页
        /// 表示此次请求的页码
        /// </summary>
        public string? page { get; set; }

        /// <summary>
        /// 是否已结算该笔订单，空白代表有更新过，Y代表已更新，N代表未更新
        /// 注意这是是否结算参数，不是站点的结算结果
        /// </summary>
        public string? settle { get; set; }

        /// <summary>
        /// 商户token，登录时获取的有效token
        /// </summary>
        public string? token { get; set; }

        /// <summary>
        /// 时间戳
        /// 以毫秒为单位
        /// </summary>
        public string? timestamp { get; set; }

        /// <summary>
        /// 语系
        /// </summary>
        public string? langx { get; set; }
    }
}
