using Lottery.Lib.Extentions;
using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.BaiSheng.Dto
{
    /// <summary>
    /// 余额请求
    /// </summary>
    public class BalaceRequest : IModel
    {

        #region -- 请求参数 Timestamp --

        /// <summary>
        /// 毫秒级时间戳
        /// </summary>
        public long Timestamp { get; set; }

        #endregion

        #region -- 请求参数 Action --

        /// <summary>
        /// 操作类型（固定值为6）
        /// </summary>
        public string Action { get; set; }

        #endregion

        #region -- 请求参数 Account --

        /// <summary>
        /// 玩家账号,唯一标识(建议使用用户名)最大长度:100(不要使用汉字或特殊符号)
        /// </summary>
        public string Account { get; set; }

        #endregion

        #region -- 请求参数 Money_type --

        /// <summary>
        /// 货币种类(RMB=人民币)				
        /// </summary>
        public string Money_type { get; set; }

        #endregion

    }

}
