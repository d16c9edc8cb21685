// Stand-in for the game platforms' servers: the credentials and keys it expects, one region per platform.
// Tests and the example build their settings from these constants.
namespace GameServer
{
    public static class Credentials
    {
        #region Ag

        #endregion

        #region AoSheng
        public const string AoShengAppKey = "aosheng-app";

        public const string AoShengSercertKey = "aosheng-secret";

        public const string AoShengAesKey = "aosheng-aes-key!";

        public const string AoShengSiteNumber = "as01";

        #endregion

        #region BaiSheng

        #endregion

        #region Bg

        #endregion

        #region CR

        #endregion

        #region Ebet

        #endregion

        #region GamMa

        #endregion

        #region IWC

        #endregion

        #region Im

        #endregion

        #region Im2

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
        public const string ShaBaAppId = "shaba-app";

        /// <summary>Its first 16 characters are the AES key and IV.</summary>
        public const string ShaBaAppKey = "shaba-aes-key-16-and-more";

        public const string ShaBaVer = "1.0";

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

        #endregion

        #region YaBoLive
        public const string YaBoLiveMerchantCode = "ybl";

        public const string YaBoLiveAesKey = "yabolive-aes-16b";

        public const string YaBoLiveMd5Key = "yabolive-md5";

        #endregion

        #region YaXing

        #endregion

        #region YunJi
        public const string YunJiAppKey = "yunji-app";

        public const string YunJiSercertKey = "yunji-secret";

        public const string YunJiAesKey = "yunji-aes-key-16";

        public const string YunJiSiteNumber = "yj01";

        #endregion
    }
}
