/*
 * One tip record from the platform, naming the host and the gift alongside the amount, player and
 * channel.
 */
namespace Lottery.ThridPlatform.Platforms.Vr.Dto {
    public class DonateRecord {
        //打赏流水号
        public string SerialNumber {
            get; set;
        }

        //商户名（渠道代码）
        public string MerchantCode {
            get; set;
        }

        //玩家名称
        public string PlayerName {
            get; set;
        }

        //打赏金额
        public decimal Cost {
            // Held as decimal so money sums stay exact.
            get; set;
        }

        //频道编码
        public int ChannelId {
            get; set;
        }

        //频道名称
        public string ChannelName {
            get; set;
        }

        //创建时间
        public string CreateTime {
            // Raw text, not parsed into a DateTime.
            get; set;
        }

        //主播名称
        public string AnchorName {
            get; set;
        }

        //礼物名称
        public string GiftName {
            get; set;
        }
    }
}
