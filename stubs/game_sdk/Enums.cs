// Stand-in for the OB vendor SDK (game_sdk), which cannot be had here; written from the callers in
// src/Lottery.ThridPlatform/Platforms/Ob/Api, which fill these enums by Enum.Parse from setting strings.
namespace game_sdk.enums
{
    /// <summary>
    /// 接口版本号（ObSetting.Version 填成员名）
    /// </summary>
    public enum VersionEnum
    {
        V1_1
    }

    /// <summary>
    /// 游戏类型（ObSetting.GameType 填成员名）：TY 体育，ZR 真人
    /// </summary>
    public enum GameTypeEnum
    {
        TY,
        ZR
    }

    /// <summary>
    /// 语言
    /// </summary>
    public enum LanguageEnum
    {
        ZH_CN,
        ZH_TW,
        EN_US,
        VI_VN
    }

    /// <summary>
    /// 设备类型：1 安卓设备 2 ios设备 3 PC 4 ipad设备 5 H5（调用方传数字字符串）
    /// </summary>
    public enum DeviceTypeEnum
    {
        ANDROID = 1,
        IOS = 2,
        PC = 3,
        IPAD = 4,
        H5 = 5
    }

    /// <summary>
    /// 币种
    /// </summary>
    public enum CurrencyEnum
    {
        CNY, USD, MYR, USDT, SGD, IDR, THB, VND, KRW, MMK, HKD, INR, JPY, EUR
    }
}
