namespace Lottery.ThridPlatform.Platforms.Bg.Dto
{
   /// <summary>
   /// ModuleIds takes several codes joined by "|", while the inherited ModuleId takes a single
   /// code.
   /// </summary>
   public class BettingVideoRequest :BettingRequest
    {
        /// <summary>
        /// 查询相关会员的游戏类型 以竖杠”|”分隔,如果为空查询该商户下所有游戏订单 
        /// <para>0体育赛事</para>
        /// <para>BG真人视讯</para>
        /// </summary>
        public string ModuleIds { get; set; }
    }
}
