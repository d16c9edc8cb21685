namespace Lottery.ThridPlatform.Platforms.Tc.Dto
{
    /// <summary>
    /// Base for the list and transfer responses. A Status of "1" means success.
    /// </summary>
    public class ResponseModel
    {
        /// <summary>
        /// 【Status：1 代表成功】
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 【Error_Desc:错误描述】
        /// </summary>
        public string Error_Desc { get; set; }
    }
}
