/*
 * Launch output: the common CR fields plus the game address to open.
 */
namespace Lottery.ThridPlatform.Platforms.CR.Outer
{
    public class LaunchGameOutput : CROutput
    {
        /// <summary>
        /// 游戏地址
        /// </summary>
        public string GameUrl { get; set; }
    }
}
