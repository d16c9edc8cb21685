using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.Sg.Dto
{
    internal class LoginGameReq : IModel
    {
        /// <summary>
        /// 玩家id
        /// </summary>
        public string username { get; set; }

        /// <summary>
        /// 代理商使用api设定费用层级超过使用，类型必须适用category中所属category名称
        /// "range": "默认/living/slot/fishingMachine/esports/chess"
        /// </summary>
        public string range { get; set; }

        /// <summary>
        /// 游戏厅入口的游戏代码，可填入任何游戏的game.code
        /// </summary>
        public string defaultGame { get; set; }

        /// <summary>
        /// 预设语系（zh-cn, zh-tw, en-us, jp, kr, my, th, id, vi）
        /// </summary>
        public string defaultLang { get; set; }

        /// <summary>
        /// 每次进入游戏厅，是否更新range的费用层级设定（不同于update的可以使用费用层级设定，此设定为立即更新）
        /// </summary>
        public bool editRange { get; set; }

        /// <summary>
        /// 是真实或测试游戏
        /// </summary>
        public int tesing { get; set; }

        /// <summary>
        /// 玩家点击返回键，是否可以正确的返回游戏主界面（不适用电子游戏）
        /// </summary>
        public bool backButton { get; set; }

        /// <summary>
        /// 终端用户的返回网址，必须backButton=true or “auto”
        /// </summary>
        public string backUrl { get; set; }

        /// <summary>
        /// iframe的params.extGame.lobbyURL置换的网址
        /// </summary>
        public string iframeUrl { get; set; }

    }
}
