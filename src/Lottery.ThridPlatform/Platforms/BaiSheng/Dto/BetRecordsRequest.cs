using Lottery.Lib.Extentions;
using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.BaiSheng.Dto
{
    /// <summary>
    /// 拉单请求
    /// </summary>
    public class BetRecordsRequest : IModel
    {

        #region -- 请求参数 Timestamp --

        /// <summary>
        /// 毫秒级时间戳
        /// </summary>
        public long Timestamp { get; set; }

        #endregion

        #region -- 请求参数 Action --

        /// <summary>
        /// 操作类型（固定值为9）
        /// </summary>
        public string Action { get; set; }

        #endregion

        #region -- 请求参数 StartTime --

        /// <summary>
        /// 开始时间【时间戳示例：1588925489】
        /// 注:以对局结束时间为准，拉取时间限制2分钟以内，最大时间限制为30分钟
        /// </summary>
        public long StartTime { get; set; }

        #endregion

        #region -- 请求参数 EndTime --

        /// <summary>
        /// 结束时间【时间戳示例：1588925489】
        /// 注:以对局结束时间为准，拉取时间限制2分钟以内，最大时间限制为30分钟
        /// </summary>
        public long EndTime { get; set; }

        #endregion

        #region -- 请求参数 Money_type --

        /// <summary>
        /// 货币种类(RMB=人民币)				
        /// </summary>
        public string Money_type { get; set; }

        #endregion
    }

}
