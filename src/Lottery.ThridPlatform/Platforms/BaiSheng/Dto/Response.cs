/*
 * Generic reply envelope shared by BaiSheng calls. Code is compared as a string, where "0" means
 * success in GetTransferStatus, and T sets how the Result part is bound.
 */
namespace Lottery.ThridPlatform.Platforms.BaiSheng.Dto
{
    /// <summary>
    /// 基础响应
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class Response<T>
    {
        #region -- 响应参数 Code --

        /// <summary>
        /// 错误代码
        /// </summary>
        public string Code { get; set; }

        #endregion

        #region -- 响应参数 Msg --

        /// <summary>
        /// 错误描述
        /// </summary>
        public string Msg { get; set; }

        #endregion

        #region -- 响应参数 Time --

        /// <summary>
        /// Time is kept as received, as a string.
        /// </summary>
        public string Time { get; set; }

        #endregion

        #region -- 响应参数 Result --


        /// <summary>
        /// Typed payload; it can be null when the platform omits it.
        /// </summary>
        public T Result { get; set; }

        #endregion



    }
}
