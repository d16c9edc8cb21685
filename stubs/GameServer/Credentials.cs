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
        public const string BaiShengAgent = "90001";

        public const string BaiShengAesKey = "baisheng-aeskey!";

        public const string BaiShengMd5Key = "baisheng-md5";

        #endregion

        #region Bg

        #endregion

        #region CR

        #endregion

        #region Ebet

        #endregion

        #region GamMa
        public const string GamMaAgent = "gamma-agent";

        public const string GamMaAesKey = "gamma-aes-key-16";

        public const string GamMaMd5Key = "gamma-md5";

        #endregion

        #region IWC

        #endregion

        #region Im

        #endregion

        #region Im2

        #endregion

        #region KaiXuan
        public const string KaiXuanAgent = "80001";

        public const string KaiXuanDesKey = "kaixuan-aes-key!";

        public const string KaiXuanMd5Key = "kaixuan-md5";

        #endregion

        #region KaiYuan
        public const string KaiYuanAgent = "70001";

        public const string KaiYuanDesKey = "kaiyuan-aes-key!";

        public const string KaiYuanMd5Key = "kaiyuan-md5";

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

        #endregion

        #region YaBoLive

        #endregion

        #region YaXing

        #endregion

        #region YunJi

        #endregion
    }
}
