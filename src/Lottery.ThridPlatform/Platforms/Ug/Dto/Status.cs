namespace Lottery.ThridPlatform.Platforms.Ug.Dto
{
    /// <summary>
    /// 返回状态
    /// </summary>
    public class Status
    {
        /// <summary>
        /// 封盘开关状态，true关闭、false开启
        /// </summary>
        public bool Closed { get; set; }


        /// <summary>
        /// 暂停开关状态，true暂停、false开启
        /// </summary>
        public bool Paused { get; set; }
    }
}
