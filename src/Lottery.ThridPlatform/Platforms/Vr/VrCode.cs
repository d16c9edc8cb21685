/*
 * Defines the platform's result codes as shared static instances of the library Code type, each
 * pairing a string code id with a text description. The fields are typed as Code, so they can be
 * passed wherever a Code is expected. Deduct reads CallbackError.CodeId to build its errorCode
 * reply.
 */
using Lottery.Lib.Response;
namespace Lottery.ThridPlatform.Platforms.Vr
{
    /// <summary>
    /// As a Code subclass, each value exposes the CodeId that Deduct reads when it formats
    /// errorCode=1060.
    /// </summary>
    public class VrCode : Code
    {
        /// <summary>
        /// Protected, so instances are created only within this class or its subclasses. Ids are
        /// strings, so success is "0", and 999 and 1060 are text too.
        /// </summary>
        protected VrCode(string codeId, string descripion) : base(codeId, descripion)
        {

        }
        //码	描述
        //0	成功
        public static readonly Code Code0 = new VrCode("0", "成功");
        //1	版本错误
        public static readonly Code Code1 = new VrCode("1", "版本错误");
        //2	找不到对应的界面
        public static readonly Code Code2 = new VrCode("2", "找不到对应的界面");
        //3	系统错误
        public static readonly Code Code3 = new VrCode("3", "系统错误");
        //4	网络传送失败
        public static readonly Code Code4 = new VrCode("4", "网络传送失败");
        //5	加密失败
        public static readonly Code Code5 = new VrCode("5", "加密失败");
        //6	解密失败
        public static readonly Code Code6 = new VrCode("6", "解密失败");
        //7	没有此商户
        public static readonly Code Code7 = new VrCode("7", "没有此商户");
        //8	没有此玩家
        public static readonly Code Code8 = new VrCode("8", "没有此玩家");
        //9	新增玩家失败
        public static readonly Code Code9 = new VrCode("9", "新增玩家失败");
        //10	余额不足
        public static readonly Code Code10 = new VrCode("10", "余额不足");
        //11	URL错误
        public static readonly Code Code11 = new VrCode("11", "URL错误");
        //12	此玩家被禁用
        public static readonly Code Code12 = new VrCode("12", "此玩家被禁用");
        //13	玩家钱包转点-种类错误
        public static readonly Code Code13 = new VrCode("13", "玩家钱包转点-种类错误");
        //14	玩家钱包转点-订单号重复
        public static readonly Code Code14 = new VrCode("14", "玩家钱包转点-订单号重复");
        //15	玩家钱包转点-订单号内容错误
        public static readonly Code Code15 = new VrCode("15", "玩家钱包转点-订单号内容错误");
        //16	玩家钱包转点-订单建立时间过太久
        public static readonly Code Code16 = new VrCode("16", "玩家钱包转点-订单建立时间过太久");
        //17	玩家钱包转点-金额错误
        public static readonly Code Code17 = new VrCode("17", "玩家钱包转点-金额错误");
        //18	新增玩家失败，失败原因是该玩家已经存在
        public static readonly Code Code18 = new VrCode("18", "新增玩家失败，失败原因是该玩家已经存在");
        //999	未知错误
        public static readonly Code Code999 = new VrCode("999", "未知错误");
        //1060	回调函数内部发生错误
        public static readonly Code CallbackError = new VrCode("1060", "回调函数内部发生错误");
    }
}
