using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Ug.Configs
{
    /// <summary>
    /// 游戏Id管理器
    /// </summary>
    internal class GameIdManager
    {
        /// <summary>
        /// 游戏id集合
        /// </summary>
        static IList<GameId> _gameIdList = null;

        /// <summary>
        /// 游戏id管理器
        /// </summary>
        GameIdManager()
        {

        }
        /// <summary>
        /// 游戏id--静态属性
        /// </summary>
        internal static IList<GameId> GameIdList
        {
            get
            {
                _gameIdList = _gameIdList ?? LoadGameIdList();
                return _gameIdList;
            }
        }

        /// <summary>
        /// 加载游戏id集合
        /// </summary>
        /// <returns></returns>
        static IList<GameId> LoadGameIdList()
        {
            return new List<GameId>()
            {
               new GameId(){ Code="1", Name="体育"},
               new GameId(){ Code="2", Name="Keno"},
            };
        }
    }

    /// <summary>
    /// 游戏Id
    /// </summary>
    internal class GameId
    {
        /// <summary>
        /// 代码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
    }
}
