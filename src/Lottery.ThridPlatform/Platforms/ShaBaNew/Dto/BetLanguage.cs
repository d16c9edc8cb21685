namespace Lottery.ThridPlatform.Platforms.ShaBaNew.Dto
{
    /// <summary>
    /// 语系名称
    /// </summary>
    public class BetLanguage
    {

        /// <summary>
        /// 语系编号
        /// </summary>
        public string Lang { get; set; }

        /// <summary>
        /// 语系名称。
        /// </summary>
        public string Name { get; set; }
    }
     
}
