using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.YaBo.Dto
{
    /// <summary>
    /// 游戏投注记录
    /// </summary>
    public class GetRecordsResponse
    {
        /// <summary>
        /// 第几页
        /// </summary>
        public int PageNum { get; set; }

        /// <summary>
        /// 一页几条
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// 总共多少条
        /// </summary>
        public int Total { get; set; }

        /// <summary>
        /// 记录集合
        /// </summary>
        public List<Orders> List { get; set; }
    }


    /// <summary>
    /// 订单列表
    /// </summary>
    public class Orders
    {
        /// <summary>
        /// 注单号
        /// </summary>
        public string Bi { get; set; }

        /// <summary>
        /// 会员ID
        /// </summary>
        public string Mi { get; set; }

        /// <summary>
        /// 会员名称
        /// </summary>
        public string Mmi { get; set; }
        /// <summary>
        /// 开始时间（格式：年-月-日 时：分：秒）
        /// </summary>
        public string St { get; set; }

        /// <summary>
        /// 结束时间（格式：年-月-日 时：分：秒）
        /// </summary>
        public string Et { get; set; }
        /// <summary>
        /// 游戏阶段开始时间
        /// </summary>
        public string Gd { get; set; }
        /// <summary>
        /// 游戏编号
        /// </summary>
        public string Gi { get; set; }
        /// <summary>
        /// 游戏名称
        /// </summary>
        public string Gn { get; set; }
        /// <summary>
        /// 游戏类型
        /// </summary>
        public string Gt { get; set; }
        /// <summary>
        /// 游戏规则
        /// </summary>
        public string Gr { get; set; }
        /// <summary>
        /// 中奖金额
        /// </summary>
        public string Mw { get; set; }
        /// <summary>
        /// 投注金额
        /// </summary>
        public string Mp { get; set; }
        /// <summary>
        /// 游戏内容
        /// </summary>
        public string Bc { get; set; }
        /// <summary>
        /// 奖期编号
        /// </summary>
        public string Ci { get; set; }
        /// <summary>
        /// 开奖结果
        /// </summary>
        public string Dt { get; set; }
        /// <summary>
        /// 投注时间
        /// </summary>
        public string Tb { get; set; }
        /// <summary>
        /// 彩种名称
        /// </summary>
        public string Cn { get; set; }
    }

}
