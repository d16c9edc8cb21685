namespace Lottery.ThridPlatform.Platforms.CR.Outer
{
    public class AllWagerOutput : CROutput
    {
        /// <summary>
        /// 已分页之总页数
        /// 衍生值 @wager_totalpage
        /// </summary>
        public string? TotalPage { get; set; }

        /// <summary>
        /// 目前的页数
        /// @page
        /// </summary>
        public string? PageIndex { get; set; }

        public WagerDto[] Wagers { get; set; }

        public AllWagerOutput()
        {
            Wagers = new WagerDto[0];
        }
    }

    public class WagerDto
    {
        /// <summary>
        /// 单号
        /// </summary>
        public string? Id { get; set; }

        /// <summary>
        /// 玩家账号
        /// </summary>
        public string? Username { get; set; }

        /// <summary>
        /// 内嵌mid
        /// </summary>
        public string? MId { get; set; }

        /// <summary>
        /// 游戏厅代码
        /// </summary>
        public string? GType { get; set; }

        /// <summary>
        /// 游戏名称转换结果
        /// </summary>
        public string? GTypeName { get; set; }

        /// <summary>
        /// 玩法代码
        /// </summary>
        public string? WType { get; set; }

        /// <summary>
        /// 玩法子项代码
        /// </summary>
        public string? RType { get; set; }

        /// <summary>
        /// 赔率
        /// </summary>
        public string? Odds { get; set; }

        /// <summary>
        /// 玩家下单的IP
        /// </summary>
        public string? IP { get; set; }

        /// <summary>
        /// 注金
        /// </summary>
        public string? Gold { get; set; }

        /// <summary>
        /// 关联IM
        /// </summary>
        public string? MembersVGold { get; set; }

        /// <summary>
        /// 投注面盘
        /// </summary>
        public string? IORatio { get; set; }

        /// <summary>
        /// 派彩金额
        /// 结算后会有派彩金额，本字段才会有数值返回
        /// </summary>
        public string? WinGold { get; set; }

        /// <summary>
        /// 注单下单日期
        /// </summary>
        public string? AddDate { get; set; }

        /// <summary>
        /// 注单结算日期
        /// </summary>
        public string? ResultDate { get; set; }

        /// <summary>
        /// 注单状态
        /// 英文状态：Won、Lost、Draw、Refund、Waiting、Refunded 对应的状态描述：赢、输、和局、走水、等待中、注单取消
        /// </summary>
        public string? Result { get; set; }

        /// <summary>
        /// result参数的多语言值
        /// </summary>
        public string? ResultName { get; set; }
    }
}
