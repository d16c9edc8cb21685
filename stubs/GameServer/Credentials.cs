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
        public const string BgSn = "bg01";

        public const string BgSecretKey = "bg-secret-key";

        public const string BgPassword = "bg-agent-password";

        public const string BgAgentLoginId = "bgagent";

        public const string BgJsonrpc = "2.0";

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
        public const string ImMerchantCode = "im-merchant";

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
        public const string PGMerToken = "pg-operator-token";

        public const string PGSecretKey = "pg-secret-key";

        public const string PGCurrency = "CNY";

        #endregion

        #region PP

        #endregion

        #region Sg
        public const string SgApiKey = "sg-api-key";

        public const string SgAgentId = "sgagent";

        public const string SgRoot = "sgroot";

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
