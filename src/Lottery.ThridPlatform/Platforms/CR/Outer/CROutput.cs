/*
 * Common result fields for CR outputs: the response id, code and error copied from the reply, plus
 * a flag and value telling the caller to store a new merchant token. The constructor starts every
 * string empty and the flag false, so unset fields read as empty rather than null. SetCRResp fills
 * the reply fields, and SetNewMerToken sets the token and the flag together. Clone copies all five
 * fields from another output.
 */
namespace Lottery.ThridPlatform.Platforms.CR.Outer
{
    /// <summary>
    /// API接口输出定义
    /// </summary>
    public class CROutput
    {
        /// <summary>
        /// GPI返回数据
        /// </summary>
        public string? CRRespId { get; set; }

        /// <summary>
        /// API 执行结果
        /// </summary>
        public string? CRRespCode { get; set; }

        /// <summary>
        /// API 返回的错误消息
        /// </summary>
        public string? CRError { get; set; }

        /// <summary>
        /// 是否有新的商户Token，如果有则需要更新DB中的Token
        /// </summary>
        public bool HasNewMerToken { get; set; }

        /// <summary>
        /// 新的商户Token
        /// </summary>
        public string? NewMerToken { get; set; }

        public CROutput()
        {
            CRRespCode = string.Empty;
            CRRespId = string.Empty;
            CRError = string.Empty;
            HasNewMerToken = false;
            NewMerToken = string.Empty;
        }

        public void SetCRResp(string respId, string respCode, string error)
        {
            this.CRRespId = respId;
            this.CRRespCode = respCode;
            this.CRError = error;
        }

        /// <summary>
        /// This is the only member besides Clone that changes the flag, so setting a token through
        /// here always raises HasNewMerToken.
        /// </summary>
        public void SetNewMerToken(string merToken)
        {
            this.HasNewMerToken = true;
            this.NewMerToken = merToken;
        }

        /// <summary>
        /// 克隆
        /// Update
        /// </summary>
        /// <param name="output"></param>
        public void Clone(CROutput output)
        {
            // Copies into this instance, so a derived output can take the common fields of another
            // output while keeping its own.
            this.CRRespId = output.CRRespId;
            this.CRRespCode = output.CRRespCode;
            this.CRError = output.CRError;
            this.HasNewMerToken = output.HasNewMerToken;
            this.NewMerToken = output.NewMerToken;
        }
    }
}
