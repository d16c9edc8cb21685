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
        public const string CRMerchantCode = "crmerchant";

        public const string CRMerchantId = "cr-agid";

        public const string CRMerchantPwd = "cr-password";

        public const string CRAesKey = "CrAesKey16Bytes!";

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
        public const string PPSecureLogin = "pp-secure-login";

        public const string PPSecretKey = "pp-secret-key";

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
        public const string TcMerchantCode = "tc-merchant";

        public const string TcDesKey = "TcDes8Bk";

        public const string TcSha256Key = "tc-sha256-key";

        #endregion

        #region Ug

        #endregion

        #region Vr
        public const string VrId = "vr-merchant";

        public const string VrVersion = "1.0";

        public const string VrKey = "VrAesKey16Bytes!";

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
