/*
 * Lists the AG game platform kinds. Agin is pinned to 0 and each later member takes the next
 * integer, so inserting or reordering members shifts their numeric values.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.GamMa.Dto.BettingOrder;

namespace Lottery.ThridPlatform.Platforms.Ag
{
    ///  <summary>
    /// ag 游戏平台类型
    /// </summary>
    public enum AgPlatformType
    {
        Agin = 0,
        Agtex,
        Bbin,
        Nmge,
        Playngo,
        Agq,
        Ipm,
        Pt,
        Og,
        Nmg
    }
}
