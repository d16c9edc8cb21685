// Stand-in for the game platforms' servers: the credentials and keys it expects, one region per platform.
// Tests and the example build their settings from these constants.
namespace GameServer
{
    public static class Credentials
    {
        #region Ag
        public const string AgCagent = "AG_CAGENT";

        public const string AgMd5Key = "ag-md5-key";

        /// <summary>DES key and IV: 8 ASCII bytes.</summary>
        public const string AgDesKey = "agdes8bk";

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

        #endregion

        #region GamMa

        #endregion

        #region IWC
        public const string IWCApiPassword = "iwc-api-password";

        public const string IWCAgentAccount = "iwcagent";

        public const string IWCCurrency = "RMB";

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
