using Lottery.Lib.Extentions;
using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.BaiSheng.Dto
{
    /// <summary>
    /// 登录请求
    /// </summary>
    public class LoginRequest:IModel
    {
        #region -- 请求参数 Timestamp --

        /// <summary>
        /// 毫秒级时间戳
        /// </summary>
        public long Timestamp { get; set; }

        #endregion

        #region -- 请求参数 Action --

        /// <summary>
        /// 操作类型（固定值为1）
        /// </summary>
        public string Action { get; set; }

        #endregion

        #region -- 请求参数 Account --

        /// <summary>
        /// 玩家账号,唯一标识(建议使用用户名)最大长度:100(不要使用汉字或特殊符号)		必填
        /// </summary>
        public string Account { get; set; }

        #endregion

        #region -- 请求参数 Nickname --

        /// <summary>
        /// 玩家昵称，请不要使用空格等特殊符号 最大长度:50		
        /// </summary>
        public string Nickname { get; set; }

        #endregion

        #region -- 请求参数 Money --

        /// <summary>
        /// 传给第三方的金额
        /// </summary>
        public string Money { get; set; }

        #endregion

        #region -- 请求参数 Money_type --

        /// <summary>
        /// 货币种类(RMB=人民币)				
        /// </summary>
        public string Money_type { get; set; }

        #endregion

        #region -- 请求参数 Order_id --

        /// <summary>
        /// 订单Id,商户端唯一编号		
        /// </summary>
        public string Order_id { get; set; }

        #endregion

        #region -- 请求参数 Sub_channel_id --

        /// <summary>
        /// 子渠道ID
        /// </summary>
        public string Sub_channel_id { get; set; }

        #endregion

        #region -- 请求参数 Server_type --

        /// <summary>
        /// 服务器ID
        /// </summary>
        public string Server_type { get; set; }

        #endregion

        #region -- 请求参数 Lang --

        /// <summary>
        /// 语言
        /// </summary>
        public string Lang { get; set; }

        #endregion

        #region -- 请求参数 Switch_lang --

        /// <summary>
        /// 语言转换
        /// </summary>
        public string Switch_lang { get; set; }

        #endregion

    }

}
