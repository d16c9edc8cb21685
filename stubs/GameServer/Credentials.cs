// Stand-in for the game platforms' servers: the credentials and keys it expects, one region per platform.
// Tests and the example build their settings from these constants.
namespace GameServer
{
    public static class Credentials
    {
        #region Ag

        #endregion

        #region AoSheng

        #endregion

        #region BaiSheng

        #endregion

        #region Bg

        #endregion

        #region CR

        #endregion

        #region Ebet
        public const string EbetChannelId = "1307";

        #endregion

        #region GamMa

        #endregion

        #region IWC

        #endregion

        #region Im

        #endregion

        #region Im2
        public const string Im2MerchantCode = "im2-merchant";

        public const string Im2Currency = "CNY";

        public const string Im2ProductWallet = "301";

        public const string Im2KeyId = "im2-key-id";

        public const string Im2PrivateKeySeed = "im2-private-seed";

        #endregion

        #region KaiXuan

        #endregion

        #region KaiYuan

        #endregion

        #region Ob

        #endregion

        #region OuBo

        #endregion

        #region PG

        #endregion

        #region PP

        #endregion

        #region Sg

        #endregion

        #region ShaBa

        #endregion

        #region ShaBaNew
        public const string ShaBaNewVendorId = "shabanew-vendor";

        public const string ShaBaNewOperatorId = "shabanew-operator";

        public const string ShaBaNewCurrency = "20";

        #endregion

        #region Tc

        #endregion

        #region Ug

        #endregion

        #region Vr

        #endregion

        #region YaBo
        public const string YaBoAgent = "yabo-agent";

        /// <summary>AES-128 key and IV: 16 UTF-8 bytes each.</summary>
        public const string YaBoSecretKey = "yabo-secret-k16!";

        public const string YaBoIv = "yabo-iv-16bytes!";

        #endregion

        #region YaBoLive

        #endregion

        #region YaXing

        #endregion

        #region YunJi

        #endregion
    }
}
