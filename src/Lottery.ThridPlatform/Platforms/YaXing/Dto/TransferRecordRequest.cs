/*
 * Identifies one transfer by username and serial for YaXingPlatform.GetTranRecord.
 */
using Lottery.Api;
using Lottery.ThridPlatform.Sn;

namespace Lottery.ThridPlatform.Platforms.YaXing.Dto
{
    public class TransferRecordRequest : IModel
    {
        public string Username { get; set; }
        public string Serial { get; set; }
    }
}
