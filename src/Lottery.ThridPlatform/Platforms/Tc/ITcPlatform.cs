using Lottery.ThridPlatform.Platforms.Tc.Dto;

namespace Lottery.ThridPlatform.Platforms.Tc
{
    /// <summary>
    /// 国际接口
    /// </summary>
    public interface ITcPlatform
    {
        /// <summary>
        /// 会员登入验证
        /// </summary>
        /// <param name="userName">用户名</param>
        /// <param name="productType">游戏类型</param>
        /// <param name="gameCode">游戏编码</param>
        /// <param name="platform">浏览器环境，支持以下三个值：mobile、flash、html5</param>
        /// <param name="gameMode">指定载入的游戏模式。默認值为0。1 = 遊戲試玩模式,2 = 遊戲娛樂模式（獲取遊戲結果）,3 = 遊戲娛樂模式(獲取更多的遊戲結果)。</param>
        /// <param name="method">固定值lg</param>
        TcResult<string> LoginValidate(
            string userName,
            string productType,
            string gameCode,
            string platform = "flash",
            string gameMode = "0",
            string method = "lg"
            );
        /// <summary>
        /// 创建会员
        /// </summary>
        TcResult<string> Register(string userName, string password, string method = "cm");
        /// <summary>
        /// 下注下分转账
        /// </summary>
        /// <param name="amount">0元</param>
        /// <param name="referenceNo">转账参考编号,订单号</param>
        /// <param name="productType">1 = 视讯直播、2 = 彩票游戏、7 = 电子游戏、9 = 购彩系统、95 = KENO游戏、14 = RNG视讯、35 = 体彩</param>
        /// <param name="fundType">1 = 存款、 2 = 提款、 3 = 查询额度</param>
        /// <param name="method">ft转账固定值</param>
        TcResult<string> Transfer(string userName, string amount, string referenceNo, string productType,
        string fundType = "1", string method = "ft");
        /// <param name="productType">PP电子=7</param>
        /// <param name="gameType">0=所有的游戏，1=预设游戏</param>
        /// <param name="platform">子产品类型的平台 例如 PP EGame (" flash "-flash, "mobile"-mobile, "html5"-html5 and "all"-all)</param>
        TcResult<GameListDto> GetGameList(string productType, string gameType, string platform
        , string page = "1"
        , string clientType = "all"
        , string pageSize = "1000"
        , string method = "tgl");

        /// <summary>
        /// 体育未结算订单
        /// </summary>
        /// <param name="batchName">若开启多语言功能, 则需使用由数据提供商提供的队伍名称返回相应语言 (如: 简体中文、繁体中文及英文)</param>
        TcResult<SportListDto> GetSportUnsettleList(string batchName, int page = 1, string method = "spubd");

        /// <summary>
        /// 体育已结算订单
        /// </summary>
        TcResult<SportListDto> GetSportSettleList(string batchName, int page = 1, string method = "spsbd");

        /// <summary>
        /// RNG投注记录
        /// </summary>
        /// <param name="page">第几页从1开始</param>
        /// <param name="method">否	'bd'</param>
        TcResult<RngLiveListDto> GetRngLiveList(string batchName, int page = 1, string method = "bd");

        /// <summary>
        /// 查询余额
        /// </summary>
        TcResult<string> GetBalance(string userName, string productType, string method = "gb");

        /// <summary>
        /// 转账记录
        /// </summary>
        TcResult<string> CkTransferStatus(string referenceNo, string productType, string method = "cs");

    }
}
