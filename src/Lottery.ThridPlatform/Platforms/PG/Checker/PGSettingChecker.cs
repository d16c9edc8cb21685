/*
 * Validates the PG settings object in three steps: it must be non-null, it must be a PGSetting,
 * and Enable must be set. The Result is marked Success only when all three hold; otherwise it
 * carries the message of the first step that failed.
 */
using Lottery.ThridPlatform.Checker;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.PG;

namespace Lottery.ThridPlatform.Platforms.PG.Checker  {
    internal class PGSettingChecker : ISettingChecker {
         public Result Check(ISettingModel model) {
            Result result = new Result ();
            if (model == null) {
                result.InnerMessage = "PG参数没有传参";
            } else {
                if (!(model is PGSetting setting)) {
                    result.InnerMessage = "配置信息不可为空";
                } else {
                    if (!setting.Enable) {
                        result.InnerMessage = "【PG电子】 未开启";
                    } else {
                        result.SetCode (Lottery.Lib.Response.Code.Success);
                    }
                }
            }
            return result;
        }
    } 
}
