/*
 * Game launch reply; gameURL becomes Value of StartGame.
 */
namespace Lottery.ThridPlatform.Platforms.PP.Dto
{
    internal class StartGameResp : PPResponse
    {
        public string gameURL { get; set; }
    }
}
