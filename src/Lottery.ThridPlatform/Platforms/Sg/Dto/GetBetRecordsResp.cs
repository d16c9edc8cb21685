namespace Lottery.ThridPlatform.Platforms.Sg.Dto
{
    /// <summary>
    /// 获取体育下注的响应
    /// </summary>
    internal class GetBetRecordsResp
    {
        /// <summary>
        /// 成功
        /// </summary>
        public bool success { get; set; }

        /// <summary>
        /// 响应字段名称:总页数
        /// </summary>
        public long total { get; set; }

        /// <summary>
        /// 数据列表
        /// </summary>
        public SgBetRecord[] list { get; set; }

    }
}
