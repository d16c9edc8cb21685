namespace Lottery.ThridPlatform.Platforms.CR.Dto
{
    internal class AllWagerResp : ApiResponse
    {
        /// <summary>
        /// 已分页之总页数
        /// 除本回应方式外，另有注单送回发生的method回应，且均会返回此参数
        /// </summary>
        public string? wager_totalpage { get; set; }

        /// <summary>
        /// 目前的页数
        /// 除本回应方式外，另有注单送回发生的method回应，且均会返回此参数。
        /// </summary>
        public string? page { get; set; }

        /// <summary>
        /// 站点商户ID
        /// 除本回应方式外，另有注单送回发生的method回应，且均会返回此参数。
        /// </summary>
        public string? agid { get; set; }

        /// <summary>
        /// 站点商户名称
        /// 除本回应方式外，另有注单送回发生的method回应，且均会返回此参数。
        /// </summary>
        public string? agname { get; set; }

        /// <summary>
        /// 回应注单资料
        /// 实际回传的字段以及注释请参考注单明细列名
        /// </summary>
        public WagerData[] wager_data { get; set; }

        /// <summary>
        /// 注单异动记录资料，仅有CashOut异动的相关型态参数
        /// 格式同wager_data
        /// </summary>
        public WagerData[] wager_cashout { get; set; }
    }

    internal class WagerData
    {
        /// <summary>
        /// 盘口类型
        /// H:香港盘;M:马来盘;I:印尼盘;E:欧洲盘;A:美国盘;C:中国盘
        /// </summary>
        public string? oddsFormat { get; set; }

        /// <summary>
        /// 主队为强队的标准
        /// "H":主队为强队,"A":客队为强队,见"wtype"参数
        /// 若wtype为WM的"H"与"A"表示下注队伍而不是强队
        /// </summary>
        public string? strong { get; set; }

        /// <summary>
        /// 下注游戏类型
        /// HM(皇冠足球)、HM_FT(皇冠足球滾球);HM_BK(皇冠篮球)、HM_BK_BU(皇冠篮球滾球)
        /// HM_TN(皇冠网球);HM_TN_BU(皇冠网球滾球);
        /// HM_VB(皇冠排球);HM_VB_BU(皇冠排球滾球);
        /// HM_TT(皇冠排球)、HM_TT_BU(皇冠排球滾球)
        /// HM_BS(皇冠棒球)、HM_BS_BU(皇冠棒球滾球)
        /// HM_SK(皇冠斯诺克)、HM_SK_BU(皇冠斯诺克滾球)
        /// HM_OP(皇冠其他)、HM_OP_BU(皇冠其他滾球)
        /// AR(电竞滚球)、AR_BU(电竞)
        /// </summary>
        public string? gtype { get; set; }

        /// <summary>
        /// 是否已结算该笔订单，空白代表有更新过，Y代表已更新，N代表未更新
        /// 注意这是是否结算参数，不是站点的结算结果
        /// </summary>
        public string? settle { get; set; }

        /// <summary>
        /// 内嵌MID
        /// </summary>
        public string? mid { get; set; }

        /// <summary>
        /// 派彩金额
        /// </summary>
        public string? wingold { get; set; }

        /// <summary>
        /// 派彩金额关联币种的币别
        /// </summary>
        public string? wingold_d { get; set; }

        /// <summary>
        /// 注单下单日期
        /// 走地注单则会以新的下单队伍为基础,Cashout则是与来源的下单日期一样,过关注单则会以第一次下注的日期为基础日期
        /// 转换成北京时间(GMT+8)
        /// 转换成北京时间(GMT+8)
        /// </summary>
        public string? orderdate { get; set; }

        /// <summary>
        /// 投注金额
        /// </summary>
        public string? gold { get; set; }

        /// <summary>
        /// [骰宝]皇冠注单结果写法
        /// [棋牌游戏]皇冠注单结果写法
        /// WT单边+下注主队;WN单边+未下注主队;W和局-6.20赔率的和局;D和局-9.35赔率的和局;
        /// RTV开+庄天胡赔率为1.91;RNV开+庄天胡赔率为1.89,开+庄天胡赔率为1.9;
        /// SWT大+下注主队;SWN大+未下注主队;S大;
        /// SLT小+下注主队;SLN小+未下注主队;S小;
        /// EVT单+下注主队;EVN单+未下注主队;双;
        /// OET双+下注主队;OEN双+未下注主队;单;
        /// WT闲+下注主队;WN闲+未下注主队;WW闲对;WD闲对+庄背;WPF闲对+庄对
        /// DT上+下注主队;DN上+未下注主队;D上;
        /// DT天+下注主队;DN天+未下注主队;D天;
        /// DT幸+下注主队;DN运+未下注主队;D幸;
        /// DT过+下注主队;DN牢+未下注主队;D过;
        /// HT江+下注主队;HN江+未下注主队;H江;
        /// HT虫+下注主队;HN虫+未下注主队;H虫;
        /// HT乙+下注主队;HN乙+未下注主队;H乙;
        /// HT谷+下注主队;HN谷+未下注主队;H谷;
        /// NN/闲+未下注主队;NW和局+六点同赔率;
        /// HT江+下注主队;HN江+未下注主队;H江;
        /// HT义+下注主队;HN义+未下注主队;H义;
        /// HT甘+下注主队;HN甘+未下注主队;H甘;
        /// HT湖+下注主队;HN乐+未下注主队;H乐;
        /// HT全+下注主队;HN全+未下注主队;H全
        /// HT蟹+下注主队;HN蟹+未下注主队;H蟹;
        /// HT鹅+下注主队;HN鹅+未下注主队;H鹅;
        /// HT虾+下注主队;HN虾+未下注主队;H虾
        /// </summary>
        public string? result { get; set; }

        /// <summary>
        /// 未知参数
        /// </summary>
        public string? score { get; set; }

        /// <summary>
        /// [足球]下注的赛事主队名称+让球;
        /// [篮球]下注的赛事主队名称；
        /// [五子棋]当左独赢为R（turn在app值为R）回传令聊天天队名称T(turn在app值为T),右独赢为T（turn在app值为T）回传令聊天天队名称U(turn在app值为U),；
        /// [围棋]当左独赢为R（turn在app值为R）回传令聊天天队名称T(turn在app值为T),右独赢为T（turn在app值为T）回传令聊天天队名称U(turn在app值为U),；
        /// [骰宝]金额；
        /// [彩金注单]JP；
        /// [保险注单]金额；
        /// [棋牌游戏]金额 ；
        /// [3D 彩(3D彩)]金额；
        /// [PK 拾(北京赛车)]金额；
        /// [HK 彩(六合彩)]金额；
        /// [USA 彩(美东赛车)]金额；
        /// [KU Lotto(韩国快乐国度)]金额；
        /// [秒秒彩]金额；
        /// [新疆彩]金额；
        /// [幸运赛车]金额；
        /// [快3]金额；
        /// [福利彩票]金额；
        /// [PAILOW]金额
        /// </summary>
        public string? tname_home { get; set; }

        /// <summary>
        /// 下注时实际下注金额
        /// 踢除折扣、手续费
        /// 该字段将显示日后可提领的余额和游戏代币数量
        /// 见"注单类型"
        /// </summary>
        public string? gold_d { get; set; }

        /// <summary>
        /// [USA 彩(美东赛车)]赔率；
        /// [KU Lotto(韩国快乐国度)]赔率；
        /// [新疆彩]赔率；
        /// [幸运赛车]赔率；
        /// [3D 彩(3D彩)]赔率；
        /// [PK 拾(北京赛车)]赔率；
        /// [HK 彩(六合彩)]赔率；
        /// ]秒秒彩]赔率；
        /// [快3]赔率；
        /// [福利彩票]赔率
        /// </summary>
        public string? odds { get; set; }

        /// <summary>
        /// 币种
        /// </summary>
        public string? currency { get; set; }

        /// <summary>
        /// 单号
        /// </summary>
        public string? id { get; set; }

        /// <summary>
        /// 注单开出日期
        /// </summary>
        public string? adddate { get; set; }

        /// <summary>
        /// 注单结算日期
        /// </summary>
        public string? resultdate { get; set; }

        /// <summary>
        /// 注单状态
        /// 见注单状态
        /// </summary>
        public string? order { get; set; }

        /// <summary>
        /// 所下赛事之客队名称
        /// </summary>
        public string? tname_away { get; set; }

        /// <summary>
        /// 让球
        /// 即时玩法与冠军玩法不会回传此参数
        /// </summary>
        public string? handicap { get; set; }

        /// <summary>
        /// 玩家账号
        /// </summary>
        public string? pname { get; set; }

        /// <summary>
        /// 下注者的IP来源
        /// </summary>
        public string? IP { get; set; }

        /// <summary>
        /// 赛事联盟名称
        /// </summary>
        public string? league { get; set; }

        /// <summary>
        /// [足球]面盘：-3;
        /// [篮球]面盘：-3;
        /// [五子棋]右独赢为负的比数;
        /// [围棋]目差;
        /// [骰宝]面盘：小;
        /// [棋牌游戏]面盘：和局 ;
        /// [KU Lotto(韩国快乐国度)]面盘：小;
        /// [新疆彩]面盘：小;
        /// [幸运赛车]面盘：小;
        /// [3D 彩(3D彩)]面盘：小;
        /// [PK 拾(北京赛车)]面盘：冠亚军_小;
        /// [秒秒彩]面盘：小;
        /// [快3]面盘：小;
        /// [福利彩票]面盘：三重号;
        /// [HK 彩(六合彩)]面盘：小;
        /// [USA 彩(美东赛车)]面盘：小
        /// </summary>
        public string? ioratio { get; set; }

        /// <summary>
        /// 玩家下注的时间
        /// </summary>
        public string? ordertime { get; set; }

        /// <summary>
        /// 试玩注单
        /// </summary>
        public string? report_test { get; set; }

        /// <summary>
        /// 玩法大类: S
        /// </summary>
        public string? wtype { get; set; }

        /// <summary>
        /// 玩法的子项目: (尚不支援斯诺克和其它)
        /// </summary>
        public string? wtypecode { get; set; }

        /// <summary>
        /// 玩法大类: S
        /// </summary>
        public string? rtype { get; set; }

        /// <summary>
        /// 玩法的子项目: (尚不支援斯诺克和其它)
        /// </summary>
        public string? rtypecode { get; set; }

        /// <summary>
        /// 未知字段
        /// </summary>
        public string? resultdetail { get; set; }

        /// <summary>
        /// 未知字段
        /// </summary>
        public string? result_score { get; set; }

        /// <summary>
        /// 玩家账号
        /// </summary>
        public string? username { get; set; }

        /// <summary>
        /// CashOut注单编号，仅有CashOut会出现，为Cashout注单提前下注的对应注单编号
        /// </summary>
        public string? cashoutid { get; set; }

        /// <summary>
        /// CashOut注单或提前下注注单金额
        /// 当所下注为cashout注单则会返回此参数
        /// </summary>
        public string? cashout { get; set; }

        /// <summary>
        /// 注单金额相关币种
        /// 当所下注为cashout注单则会返回此参数
        /// </summary>
        public string? cashout_d { get; set; }

        /// <summary>
        /// IM单号
        /// </summary>
        public string? members_vgold { get; set; }
    }
}
