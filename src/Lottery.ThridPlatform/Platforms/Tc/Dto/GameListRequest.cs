using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.Tc.Dto
{
    public class GameListRequest : IModel
    {
        /// <summary>
        /// 【数值tgl是一个常数】*
        /// </summary>
        public string Method { get; set; }

        /// <summary>
        /// 【产品代码】*
        /// </summary>
        public string Product_Type { get; set; }

        /// <summary>
        /// 【Platform】*
        /// </summary>
        public string Platform { get; set; }

        /// <summary>
        /// 【Client_Type】*
        /// </summary>
        public string Client_Type { get; set; }

        /// <summary>
        /// 【游戏类型】(1:\"Video Poker\",2:\"Slots&Card\",3:\"CardBattle\",4:\"Bingo\",5:\"Keno\",6:\"FlatTable\",7:\"LiveDealer\"),*
        /// </summary>
        public string Game_Type { get; set; }

        /// <summary>
        /// page，默认第几页
        /// </summary>
        public string Page { get; set; }

        /// <summary>
        /// 每页显示几条数据
        /// </summary>
        public string Page_Size { get; set; }
    }

}
