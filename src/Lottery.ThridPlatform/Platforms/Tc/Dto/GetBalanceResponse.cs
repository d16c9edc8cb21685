/*
 * Carries a balance reply, with the balance kept as text.
 */
namespace Lottery.ThridPlatform.Platforms.Tc.Dto
{
    public class GetBalanceResponse : ResponseModel
    {
        /// <summary>
        /// 【余额】
        /// </summary>
        public string Balance { get; set; }
    }
}
