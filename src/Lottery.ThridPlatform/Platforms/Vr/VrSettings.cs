/*
 * Settings for the platform connection. RemoteUrl is the base to which GameBet, KickUser,
 * LoginValidate and Schedule append their endpoint paths. LoginValidate sends Id as the id form
 * field.
 */
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Util;

namespace Lottery.ThridPlatform.Platforms.Vr
{
    public class VrSettings : ISettingModel
    {
        //是否开启
        public bool Enable
        {
            get; set;
        }

        //接口地址
        public string RemoteUrl
        {
            get; set;
        }

        //版本号
        public string Version
        {
            get; set;
        }

        //商户号
        public string Id
        {
            get; set;
        }

        //商户密钥
        public string Key
        {
            get; set;
        }

        public bool IsBonusOpen
        {
            get; set;
        }
    }
}
