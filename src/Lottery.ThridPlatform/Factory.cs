/*
 * Creates client objects for the third-party game platforms, one static method per platform. Every
 * method except Ag passes the settings object to that platform class's constructor and returns the
 * result typed as the platform's interface, so callers depend only on the interface. Ag instead
 * chooses one of several AgFactory builders by an AgPlatformType value and hands the same settings
 * to it. The factory holds no state and caches nothing, so each call builds a fresh object and the
 * methods can be called in any order.
 */
using Lottery.ThridPlatform.Platforms.ShaBa;
using Lottery.ThridPlatform.Platforms.Ug;
using Lottery.ThridPlatform.Platforms.YunJi;

namespace Lottery.ThridPlatform
{
    /// <summary>
    /// 第三方平台工厂
    /// </summary>
    public class Factory
    {
        /// <summary>
        /// AG平台
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.Ag.IAgPaltform Ag(Platforms.Ag.AgSettings settings, Platforms.Ag.AgPlatformType type)
        {
            // Stays null unless a case below matches, so an AgPlatformType value with no case here
            // makes the method return null instead of throwing; callers have to test the result.
            Platforms.Ag.IAgPaltform result = null;
            // Each AgPlatformType member maps to the AgFactory method of the same name, and all of
            // them receive the same settings object, so one AgSettings instance serves whichever
            // sub-platform is chosen.
            switch (type)
            {
                case Platforms.Ag.AgPlatformType.Agin:
                    // Every branch only assigns and breaks, so exactly one builder runs per call
                    // and no other AgFactory method is touched.
                    result = Platforms.Ag.AgFactory.Agin(settings);
                    break;
                case Platforms.Ag.AgPlatformType.Agtex:
                    result = Platforms.Ag.AgFactory.Agtex(settings);
                    break;
                case Platforms.Ag.AgPlatformType.Bbin:
                    result = Platforms.Ag.AgFactory.Bbin(settings);
                    break;
                case Platforms.Ag.AgPlatformType.Nmge:
                    result = Platforms.Ag.AgFactory.Nmge(settings);
                    break;
                case Platforms.Ag.AgPlatformType.Playngo:
                    result = Platforms.Ag.AgFactory.Playngo(settings);
                    break;
                case Platforms.Ag.AgPlatformType.Agq:
                    result = Platforms.Ag.AgFactory.Agq(settings);
                    break;
                case Platforms.Ag.AgPlatformType.Ipm:
                    result = Platforms.Ag.AgFactory.Ipm(settings);
                    break;
                case Platforms.Ag.AgPlatformType.Pt:
                    result = Platforms.Ag.AgFactory.Pt(settings);
                    break;
                case Platforms.Ag.AgPlatformType.Og:
                    result = Platforms.Ag.AgFactory.Og(settings);
                    break;
                case Platforms.Ag.AgPlatformType.Nmg:
                    result = Platforms.Ag.AgFactory.Nmg(settings);
                    break;

            }
            // Example: AgPlatformType.Pt returns whatever AgFactory.Pt(settings) built, while a
            // value cast from an integer outside the listed cases reaches this line with result
            // still null.
            return result;
        }

        /// <summary>
        /// UG平台
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.Ug.IUgPaltform Ug(Platforms.Ug.UgSettings settings)
        {
            // The null assignment is overwritten on the next line, so this method always returns a
            // new UgPlatform and never null.
            Platforms.Ug.IUgPaltform result = null;
            // UgPlatform is written unqualified and resolves through the using directive for the
            // Ug namespace.
            result = new UgPlatform(settings);
            return result;
        }

        /// <summary>
        /// VR平台
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.Vr.IVrPaltform Vr(Platforms.Vr.VrSettings settings)
        {
            Platforms.Vr.IVrPaltform result = null;
            // No argument is checked here; a null settings goes straight to the constructor, and
            // what the constructor does with it decides the outcome.
            result = new Platforms.Vr.VrPlatform(settings);
            return result;
        }
        /// <summary>
        /// 卡发利平台
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.Tc.ITcPlatform Tc(Platforms.Tc.TcSettings settings)
        {
            Platforms.Tc.ITcPlatform result = null;
            // Returning ITcPlatform means holders of the result can reach only members declared on
            // that interface, not any extra public members of TcPlatform.
            result = new Platforms.Tc.TcPlatform(settings);
            return result;
        }

        /// <summary>
        /// KY平台
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.KaiYuan.IKaiYuanPlatform KaiYuan(Platforms.KaiYuan.KaiYuanSettings settings)
        {
            Platforms.KaiYuan.IKaiYuanPlatform result = null;
            // KaiYuanPlatform is a different class from the Im and Im2 platforms further down;
            // which one is built depends only on which method the caller picks.
            result = new Platforms.KaiYuan.KaiYuanPlatform(settings);
            return result;
        }

        /// <summary>
        /// EBET平台
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.Ebet.IEbetPlatform Ebet(Platforms.Ebet.EbetSetting settings)
        {
            Platforms.Ebet.IEbetPlatform result = null;
            // The parameter type here is EbetSetting, singular, unlike the Settings-suffixed types
            // taken by Ag, Ug, Vr, Tc, KaiYuan and GamMa.
            result = new Platforms.Ebet.EbetPlatform(settings);
            return result;
        }

        /// <summary>
        /// 云集平台
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.YunJi.IYunJiPlatform YunJi(Platforms.YunJi.YunJiSetting settings)
        {
            Platforms.YunJi.IYunJiPlatform result = null;
            // Written fully qualified although the YunJi namespace is imported at the top; both
            // forms name the same class.
            result = new Platforms.YunJi.YunJiPlatform(settings);
            return result;
        }

        /// <summary>
        /// 澳升平台
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.AoSheng.IAoShengPlatform AoSheng(Platforms.AoSheng.AoShengSetting settings)
        {
            Platforms.AoSheng.IAoShengPlatform result = null;
            result = new Platforms.AoSheng.AoShengPlatform(settings);
            return result;
        }

        /// <summary>
        /// 鑫煌平台
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.GamMa.IGamMaPlatform GamMa(Platforms.GamMa.GamMaSettings settings)
        {
            Platforms.GamMa.IGamMaPlatform result = null;
            result = new Platforms.GamMa.GamMaPlatform(settings);
            return result;
        }

        /// <summary>
        /// 开元棋牌一代
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.Im.IImPlatform Im(Platforms.Im.ImSetting settings)
        {
            Platforms.Im.IImPlatform result = null;
            // Im and Im2 build separate classes from separate settings types, so switching a
            // caller between them means calling the other method with the other settings object.
            result = new Platforms.Im.ImPlatform(settings);
            return result;
        }

        /// <summary>
        /// 沙巴一代
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.ShaBa.IShaBaPlatform ShaBa(Platforms.ShaBa.ShaBaSetting settings)
        {
            // ShaBaPlatform resolves through the ShaBa using directive; ShaBaNew below builds a
            // different class from its own namespace, and the two results are not interchangeable.
            return new ShaBaPlatform(settings);
        }

        /// <summary>
        /// 亚博平台接口
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.YaBo.IYaBoPlatform YaBo(Platforms.YaBo.YaBoSetting settings)
        {
            return new Platforms.YaBo.YaBoPlatform(settings);
        }

        /// <summary>
        /// 亚博真人接口
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.YaBoLive.IYaBoLivePlatform YaBoReal(Platforms.YaBoLive.YaBoLiveSetting settings)
        {
            // The method is named YaBoReal while the namespace, interface and class it uses are
            // named YaBoLive; search for YaBoLive to find the implementation.
            return new Platforms.YaBoLive.YaBoLivePlatform(settings);
        }

        /// <summary>
        /// OB真人接口
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.Ob.IObPlatform Ob(Platforms.Ob.ObSetting settings)
        {
            return new Platforms.Ob.ObPlatform(settings);
        }

        /// <summary>
        /// 百胜平台
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.BaiSheng.IBaiShengPlatform BaiSheng(Platforms.BaiSheng.BaiShengSetting settings)
        {
            return new Platforms.BaiSheng.BaiShengPlatform(settings);
        }

        /// <summary>
        /// 雅星平台
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.YaXing.IYaXingPlatform YaXing(Platforms.YaXing.YaXingSetting settings)
        {
            return new Platforms.YaXing.YaXingPlatform(settings);
        }

        /// <summary>
        /// 沙巴体育 二代
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.ShaBaNew.IShaBaNewPlatform ShaBaNew(Platforms.ShaBaNew.ShaBaNewSetting settings)
        {
            // Separate from ShaBa above: it takes a ShaBaNewSetting and returns IShaBaNewPlatform,
            // so a ShaBaSetting cannot be passed here unless the two types are related.
            return new Platforms.ShaBaNew.ShaBaNewPlatform(settings);
        }

        /// <summary>
        /// 开元二代
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.Im2.IIm2Platform Im2(Platforms.Im2.Im2Setting settings)
        {
            return new Platforms.Im2.Im2Platform(settings);
        }

        /// <summary>
        /// 开玄平台
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.KaiXuan.IKaiXuanPlatform KaiXuan(Platforms.KaiXuan.KaiXuanSetting settings)
        {
            return new Platforms.KaiXuan.KaiXuanPlatform(settings);
        }

        /// <summary>
        /// BG平台
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.Bg.IBgPlatform Bg(Platforms.Bg.BgSetting settings)
        {
            return new Platforms.Bg.BgPlatform(settings);
        }

        /// <summary>
        /// CR平台
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.CR.ICRPlatform CR(Platforms.CR.CRSetting settings)
        {
            return new Platforms.CR.CRPlatform(settings);
        }

        /// <summary>
        /// PG平台
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.PG.IPGPlatform PG(Platforms.PG.PGSetting settings)
        {
            return new Platforms.PG.PGPlatform(settings);
        }

        /// <summary>
        /// 欧博平台
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.OuBo.IOuBoPlatform OuBo(Platforms.OuBo.OuBoSetting settings)
        {
            return new Platforms.OuBo.OuBoPlatform(settings);
        }

        /// <summary>
        /// SG平台
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.Sg.ISgPlatform Sg(Platforms.Sg.SgSetting settings)
        {
            return new Platforms.Sg.SgPlatform(settings);
        }

        /// <summary>
        /// 无限彩平台
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.IWC.IIWCPlatform IWC(Platforms.IWC.IWCSetting settings)
        {
            return new Platforms.IWC.IWCPlatform(settings);
        }

        /// <summary>
        /// PP平台
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static Platforms.PP.IPPPlatform PP(Platforms.PP.PPSetting settings)
        {
            // Every method from ShaBa down returns the new instance directly instead of going
            // through a local variable; the result is the same as the longer form used higher up.
            return new Platforms.PP.PPPlatform(settings);
        }
    }
}
