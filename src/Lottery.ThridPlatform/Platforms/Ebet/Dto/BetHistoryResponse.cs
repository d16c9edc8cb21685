using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Ebet.Dto
{
    /// <summary>
    /// 玩家投注历史记录
    /// </summary>
    public class BetHistoryResponse
    {
        /// <summary>
        /// 数量
        /// </summary>
        public string Count { get; set; }

        /// <summary>
        /// Kept as a string exactly as returned; nothing here parses it.
        /// </summary>
        public string RemainingVisits { get; set; }

        /// <summary>
        /// 请求结果(200: 操作成功)(500: 未知错误)
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// EBET API接口版本
        /// </summary>
        public string ApiVersion { get; set; }

        /// <summary>
        /// Newtonsoft.Json matches property names case-insensitively, so a camel-cased
        /// "betHistories" field still binds. It is null when the field is absent.
        /// </summary>
        public List<BetHistoriesDto> Bethistories { get; set; }
    }
}
