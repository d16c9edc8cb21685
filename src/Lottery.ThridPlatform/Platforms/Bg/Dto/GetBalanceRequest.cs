/*
 * Balance query body: random value, digest, merchant number and the player's login name.
 */
using System;

namespace Lottery.ThridPlatform.Platforms.Bg.Dto
{
    /// <summary>
    /// 查询余额
    /// </summary>
   public class GetBalanceRequest : Lottery.Api.IModel
    {
        public string Random { get; set; }

        public string Digest { get; set; }

        public string Sn { get; set; }

        public string LoginId { get; set; }
       
    }
}
