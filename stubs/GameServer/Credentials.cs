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
        public const string AoShengAppKey = "aosheng-app";

        public const string AoShengSercertKey = "aosheng-secret";

        public const string AoShengAesKey = "aosheng-aes-key!";

        public const string AoShengSiteNumber = "as01";

        #endregion

        #region BaiSheng
        public const string BaiShengAgent = "90001";

        public const string BaiShengAesKey = "baisheng-aeskey!";

        public const string BaiShengMd5Key = "baisheng-md5";

        #endregion

        #region Bg
        public const string BgSn = "bg01";

        public const string BgSecretKey = "bg-secret-key";

        public const string BgPassword = "bg-agent-password";

        public const string BgAgentLoginId = "bgagent";

        public const string BgJsonrpc = "2.0";

        #endregion

        #region CR
        public const string CRMerchantCode = "crmerchant";

        public const string CRMerchantId = "cr-agid";

        public const string CRMerchantPwd = "cr-password";

        public const string CRAesKey = "CrAesKey16Bytes!";

        #endregion

        #region Ebet
        public const string EbetChannelId = "1307";

        #endregion

        #region GamMa
        public const string GamMaAgent = "gamma-agent";

        public const string GamMaAesKey = "gamma-aes-key-16";

        public const string GamMaMd5Key = "gamma-md5";

        #endregion

        #region IWC
        public const string IWCApiPassword = "iwc-api-password";

        public const string IWCAgentAccount = "iwcagent";

        public const string IWCCurrency = "RMB";

        #endregion

        #region Im
        public const string ImMerchantCode = "im-merchant";

        #endregion

        #region Im2
        public const string Im2MerchantCode = "im2-merchant";

        public const string Im2Currency = "CNY";

        public const string Im2ProductWallet = "301";

        public const string Im2KeyId = "im2-key-id";

        public const string Im2PrivateKeySeed = "im2-private-seed";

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
        public const string ObMerchantCode = "ob-merchant";

        public const string ObMd5Key = "ob-md5-key";

        /// <summary>AES-128 key: 16 bytes of UTF-8.</summary>
        public const string ObAesKey = "ob-aes-key-16byt";

        #endregion

        #region OuBo
        public const string OuBoOperatorId = "oubo-operator";

        public const string OuBoAgentName = "oubo-agent";

        /// <summary>Base64, as HmacShaSn decodes it.</summary>
        public const string OuBoApiKey = "b3Viby1zZWNyZXQta2V5LTAxMjM=";

        #endregion

        #region PG
        public const string PGMerToken = "pg-operator-token";

        public const string PGSecretKey = "pg-secret-key";

        public const string PGCurrency = "CNY";

        #endregion

        #region PP
        public const string PPSecureLogin = "pp-secure-login";

        public const string PPSecretKey = "pp-secret-key";

        #endregion

        #region Sg
        public const string SgApiKey = "sg-api-key";

        public const string SgAgentId = "sgagent";

        public const string SgRoot = "sgroot";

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
        public const string TcMerchantCode = "tc-merchant";

        public const string TcDesKey = "TcDes8Bk";

        public const string TcSha256Key = "tc-sha256-key";

        #endregion

        #region Ug
        public const string UgApiPwd = "ug-api-pwd";

        public const string UgWebType = "ug-web";

        public const string UgCurrency = "RMB";

        #endregion

        #region Vr
        public const string VrId = "vr-merchant";

        public const string VrVersion = "1.0";

        public const string VrKey = "VrAesKey16Bytes!";

        #endregion

        #region YaBo
        public const string YaBoAgent = "yabo-agent";

        /// <summary>AES-128 key and IV: 16 UTF-8 bytes each.</summary>
        public const string YaBoSecretKey = "yabo-secret-k16!";

        public const string YaBoIv = "yabo-iv-16bytes!";

        #endregion

        #region YaBoLive
        public const string YaBoLiveMerchantCode = "ybl";

        public const string YaBoLiveAesKey = "yabolive-aes-16b";

        public const string YaBoLiveMd5Key = "yabolive-md5";

        #endregion

        #region YaXing
        public const string YaXingChannel = "yaxing-channel";

        public const string YaXingAgent = "yaxing-agent";

        public const string YaXingSecretKey = "yaxing-secret";

        #endregion

        #region YunJi
        public const string YunJiAppKey = "yunji-app";

        public const string YunJiSercertKey = "yunji-secret";

        public const string YunJiAesKey = "yunji-aes-key-16";

        public const string YunJiSiteNumber = "yj01";

        #endregion
    }
}
