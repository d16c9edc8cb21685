/*
 * Arguments for preparing a credit transfer. Agin requires a Credit without a dot for OUT
 * transfers, and Bbin and Nmge cap the first digit run of BillNo at 19 and 8 digits.
 */
namespace Lottery.ThridPlatform.Platforms.Ag.Dto
{
    using System;
    using Lottery.Api;

    public class PrepareTransferCreditRequest : IModel
    {
        public string LoginName { get; set; }

        public string Password { get; set; }

        public string AcType { get; set; }

        public string BillNo { get; set; }

        public string Type { get; set; }

        public string Credit { get; set; }

        public string FixCredit { get; set; }

        public string GameCategory { get; set; }

        public string Cur { get; set; }
    }
}
