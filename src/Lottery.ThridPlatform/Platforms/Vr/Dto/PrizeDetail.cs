/*
 * One prize line inside a BetRecord: award name, the matched number and a count.
 */
namespace Lottery.ThridPlatform.Platforms.Vr.Dto
{
    public class PrizeDetail
    {
        //奖项名称
        public string AwardName
        {
            get; set;
        }

        //号码
        public string Number
        {
            get; set;
        }

        //注数
        public int Count
        {
            get; set;
        }
    }
}
