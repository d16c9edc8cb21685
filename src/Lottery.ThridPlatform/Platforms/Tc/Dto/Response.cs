using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Tc.Dto
{
    /// <summary>
    /// Status is a string, so success is the text "1", not a number. Games and Details share the
    /// element type T.
    /// </summary>
    public class Response<T>
    {
        /// <summary>
        /// 1成功
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 错误描述
        /// </summary>
        public string Error_Desc { get; set; }

        /// <summary>
        /// 游戏列表
        /// </summary>
        public List<T> Games { get; set; }

        /// <summary>
        /// 体育类数据
        /// </summary>
        public List<T> Details { get; set; }

        /// <summary>
        /// 分页信息
        /// </summary>
        public PageInfoDto Page_Info { get; set; }
    }
}
