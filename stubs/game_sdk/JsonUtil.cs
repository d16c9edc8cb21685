// Stand-in for the OB vendor SDK (game_sdk), which cannot be had here; written from its callers
// (GetTransferStatus.cs, GetBetRecord.cs re-serialise the reply with it).
namespace game_sdk.internals.common.util
{
    /// <summary>
    /// JSON 工具
    /// </summary>
    public static class JsonUtil
    {
        /// <summary>
        /// 对象转 JSON 字符串
        /// </summary>
        /// <param name="obj">对象</param>
        /// <param name="format">是否缩进格式化</param>
        public static string ToJsonString(object obj, bool format)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(obj, format ? Newtonsoft.Json.Formatting.Indented : Newtonsoft.Json.Formatting.None);
        }
    }
}
